using System;
using System.Runtime.InteropServices;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;

namespace ExcelBandage {
/// <summary>
/// Implements Excel._Worksheet so an instance can be passed wherever the interop worksheet
/// interface is expected. Every member follows one pattern: unwrap the arguments once, call the
/// wrapped worksheet, pass any result through Resolve, and retry only on the one COM error code
/// compared in each catch block. Any other failure reaches the caller on the first attempt.
/// </summary>
public class Bandaged_Worksheet : ExcelBandageBase, Excel._Worksheet {

    /// <summary>
    /// The single worksheet that every member forwards to. It must be set through WrappedObject
    /// before any other member runs. While it is null, each forwarded call throws
    /// NullReferenceException, which is not a COMException, so it is never retried.
    /// </summary>
    private Excel._Worksheet wrappedObject;

    public override Object WrappedObject {
        get { return wrappedObject;}
        // The cast rejects any value that does not implement Excel._Worksheet with
        // InvalidCastException at assignment time, not at first use. A null value passes the cast
        // and is stored.
        set { wrappedObject = (Excel._Worksheet)value;}
    }

    /// <summary>
    /// Equality is delegated to the wrapped worksheet after the other side is unwrapped. A wrapper
    /// therefore compares equal to another wrapper around the same worksheet and to the bare
    /// worksheet object. The reverse call on a bare worksheet uses that object's own Equals and
    /// does not look through the wrapper, so the relation is not symmetric.
    /// </summary>
    public override bool Equals(Object obj) {
        return wrappedObject.Equals(Unwrap(obj));
    }

    /// <summary>
    /// Hashes the wrapped worksheet so that wrappers which are equal under Equals also produce the
    /// same hash code. Equals and GetHashCode must change together, or dictionaries and sets keyed
    /// by wrappers stop finding their entries.
    /// </summary>
    public override int GetHashCode() {
        return wrappedObject.GetHashCode();
    }

    /// <summary>
    /// Returns object because the interop member does, so callers cast the resolved result
    /// themselves. Retry rules are the same as for every member: at most ten calls, nine 50 ms
    /// waits, and other errors pass straight through.
    /// </summary>
    public object OptionButtons(object Index) {
        // Unwrapping happens once, before the loop. Every retry sends the identical argument
        // object, and Unwrap is not called again per attempt. Inside this method, Index names the
        // parameter, not the read-only Index property of this class.
        Index = Unwrap(Index);

        // Attempt budget shared by every member of this class. Worked example: the counter starts
        // at 10 and drops by one after each failure with the checked code. Failures 1 to 9 leave 9
        // down to 1 and each sleep 50 ms. Failure 10 brings it to 0 and rethrows. That is ten
        // calls and nine sleeps, about 450 ms of waiting before the caller sees the exception.
        uint retries = 10;
        while (true) {
            // Resolve sits inside the try. A COMException with the checked code raised while the
            // result is being resolved therefore retries the whole call, not just the resolve
            // step.
            try { return Resolve(wrappedObject.OptionButtons(Index)); }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call OptionButtons()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    // The decrement comes before the test, and the test stops at zero, so the
                    // unsigned counter never wraps around to a huge value. The bare throw rethrows
                    // the caught exception with its original stack trace and error code intact.
                    if (--retries == 0)
                        throw;
                    // Blocks the calling thread for 50 ms between attempts. No sleep follows the
                    // final failure, so the last exception is thrown straight away.
                    Thread.Sleep(50);
                    // Repeats the call with the same unwrapped argument. The counter is not reset,
                    // so the ten-call limit covers the whole invocation of this method, not each
                    // stage of it.
                    continue;
                }
                // A COMException with any other error code goes to the caller on its first
                // occurrence, with no sleep and no change to the counter.
                throw;
            }
        }
    }

    /// <summary>
    /// Index is unwrapped so that a wrapped object can be passed as the selector. The interop call
    /// returns object, so the resolved result keeps that static type.
    /// </summary>
    public object Ovals(object Index) {
        Index = Unwrap(Index);

        uint retries = 10;
        while (true) {
            // The call and Resolve share one try block. A failure with the checked code in either
            // step costs one of the ten attempts.
            try { return Resolve(wrappedObject.Ovals(Index)); }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call Ovals()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    // After the tenth failure with the checked code, the counter reaches zero here
                    // and the exception escapes unchanged.
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Both arguments are unwrapped so that a wrapper can be passed as the paste destination. The
    /// call returns nothing, so Resolve is not involved.
    /// </summary>
    public void Paste(object Destination, object Link) {
        Destination = Unwrap(Destination);
        Link = Unwrap(Link);

        uint retries = 10;
        while (true) {
            // The return inside the try is what ends the loop after one successful paste. Without
            // it, while (true) would paste again. A retry after a failure pastes with the same
            // Destination and Link.
            try { wrappedObject.Paste(Destination, Link); return; }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call Paste()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    // The tenth failure with the checked code rethrows here, after nine earlier
                    // pastes have failed.
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// All six arguments are unwrapped before the loop, in declaration order, so a retry reuses
    /// exactly the same set. The method returns nothing and has no result to resolve.
    /// </summary>
    public void _PasteSpecial(object Format, object Link, object DisplayAsIcon, object IconFileName, object IconIndex, object IconLabel) {
        Format = Unwrap(Format);
        Link = Unwrap(Link);
        DisplayAsIcon = Unwrap(DisplayAsIcon);
        IconFileName = Unwrap(IconFileName);
        IconIndex = Unwrap(IconIndex);
        IconLabel = Unwrap(IconLabel);

        uint retries = 10;
        while (true) {
            // The forwarding call must list the arguments in the interop order. Because every
            // parameter is object, the compiler cannot catch a transposition.
            try { wrappedObject._PasteSpecial(Format, Link, DisplayAsIcon, IconFileName, IconIndex, IconLabel); return; }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call _PasteSpecial()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Same shape as the other collection accessors: one unwrap, up to ten calls, and an object
    /// result passed through Resolve.
    /// </summary>
    public object Pictures(object Index) {
        Index = Unwrap(Index);

        uint retries = 10;
        while (true) {
            try { return Resolve(wrappedObject.Pictures(Index)); }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call Pictures()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Index is unwrapped once. Each retry asks the wrapped worksheet again with the same selector.
    /// </summary>
    public object PivotTables(object Index) {
        Index = Unwrap(Index);

        uint retries = 10;
        while (true) {
            try { return Resolve(wrappedObject.PivotTables(Index)); }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call PivotTables()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// All sixteen arguments are unwrapped before the loop. The resolved result is cast to
    /// Excel.PivotTable, so Resolve must return something that implements that interface.
    /// </summary>
    public Excel.PivotTable PivotTableWizard(object SourceType, object SourceData, object TableDestination, object TableName, object RowGrand, object ColumnGrand, object SaveData, object HasAutoFormat, object AutoPage, object Reserved, object BackgroundQuery, object OptimizeCache, object PageFieldOrder, object PageFieldWrapCount, object ReadData, object Connection) {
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

        uint retries = 10;
        while (true) {
            // An InvalidCastException from the PivotTable cast is not a COMException. It escapes
            // on the first attempt, even though the wizard call itself succeeded.
            try { return (Excel.PivotTable)Resolve(wrappedObject.PivotTableWizard(SourceType, SourceData, TableDestination, TableName, RowGrand, ColumnGrand, SaveData, HasAutoFormat, AutoPage, Reserved, BackgroundQuery, OptimizeCache, PageFieldOrder, PageFieldWrapCount, ReadData, Connection)); }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call PivotTableWizard()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Index is unwrapped once and reused by every retry. The result stays typed as object.
    /// </summary>
    public object Rectangles(object Index) {
        Index = Unwrap(Index);

        uint retries = 10;
        while (true) {
            try { return Resolve(wrappedObject.Rectangles(Index)); }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call Rectangles()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// The Index parameter is unwrapped, and the collection result is resolved before it is
    /// returned. Inside this method, Scenarios refers to the method itself, so there is no
    /// shadowing here.
    /// </summary>
    public object Scenarios(object Index) {
        Index = Unwrap(Index);

        uint retries = 10;
        while (true) {
            try { return Resolve(wrappedObject.Scenarios(Index)); }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call Scenarios()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Up to ten calls with 50 ms between them. Only the checked error code triggers a retry.
    /// </summary>
    public object ScrollBars(object Index) {
        Index = Unwrap(Index);

        uint retries = 10;
        while (true) {
            try { return Resolve(wrappedObject.ScrollBars(Index)); }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call ScrollBars()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Takes no arguments, so the retry loop starts immediately. A retry issues the full request
    /// again.
    /// </summary>
    public void ShowAllData() {
        uint retries = 10;
        while (true) {
            try { wrappedObject.ShowAllData(); return; }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call ShowAllData()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// No arguments and no result: the loop only guards the call itself, and return ends it on the
    /// first success.
    /// </summary>
    public void ShowDataForm() {
        uint retries = 10;
        while (true) {
            try { wrappedObject.ShowDataForm(); return; }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call ShowDataForm()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Index is unwrapped once before the loop. The object result passes through Resolve before the
    /// caller sees it.
    /// </summary>
    public object Spinners(object Index) {
        Index = Unwrap(Index);

        uint retries = 10;
        while (true) {
            try { return Resolve(wrappedObject.Spinners(Index)); }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call Spinners()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Same collection pattern. A COMException with another code, or any non-COM exception,
    /// propagates without delay.
    /// </summary>
    public object TextBoxes(object Index) {
        Index = Unwrap(Index);

        uint retries = 10;
        while (true) {
            try { return Resolve(wrappedObject.TextBoxes(Index)); }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call TextBoxes()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Parameterless command. A failure with the checked code is retried up to ten calls in total,
    /// and anything else is rethrown at once.
    /// </summary>
    public void ClearCircles() {
        uint retries = 10;
        while (true) {
            try { wrappedObject.ClearCircles(); return; }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call ClearCircles()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Parameterless command. Each retry repeats the full call, and the counter is local, so
    /// concurrent callers each get their own ten attempts.
    /// </summary>
    public void CircleInvalid() {
        uint retries = 10;
        while (true) {
            try { wrappedObject.CircleInvalid(); return; }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call CircleInvalid()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// All eight print arguments are unwrapped once. A retry sends the whole print request again
    /// with the same settings.
    /// </summary>
    public void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName) {
        From = Unwrap(From);
        To = Unwrap(To);
        Copies = Unwrap(Copies);
        Preview = Unwrap(Preview);
        ActivePrinter = Unwrap(ActivePrinter);
        PrintToFile = Unwrap(PrintToFile);
        Collate = Unwrap(Collate);
        PrToFileName = Unwrap(PrToFileName);

        uint retries = 10;
        while (true) {
            // The return follows the call directly, so a print that succeeds on the first attempt
            // is issued exactly once.
            try { wrappedObject.PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName); return; }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call PrintOut()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Six arguments unwrapped in declaration order before the loop. Nothing is returned, so there
    /// is no result to resolve.
    /// </summary>
    public void _CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang, object IgnoreFinalYaa, object SpellScript) {
        CustomDictionary = Unwrap(CustomDictionary);
        IgnoreUppercase = Unwrap(IgnoreUppercase);
        AlwaysSuggest = Unwrap(AlwaysSuggest);
        SpellLang = Unwrap(SpellLang);
        IgnoreFinalYaa = Unwrap(IgnoreFinalYaa);
        SpellScript = Unwrap(SpellScript);

        uint retries = 10;
        while (true) {
            try { wrappedObject._CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang, IgnoreFinalYaa, SpellScript); return; }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call _CheckSpelling()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Filename is typed string but still goes through Unwrap, like every other argument. A retry
    /// saves again to the same path with the same options.
    /// </summary>
    public void SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout, object Local) {
        // The string cast needs Unwrap to return a string or null for a string input. Anything
        // else throws InvalidCastException before the worksheet is called.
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

        uint retries = 10;
        while (true) {
            // The call passes ten arguments in interop order. Every parameter except Filename is
            // object, so order mistakes would not be caught at compile time.
            try { wrappedObject.SaveAs(Filename, FileFormat, Password, WriteResPassword, ReadOnlyRecommended, CreateBackup, AddToMru, TextCodepage, TextVisualLayout, Local); return; }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call SaveAs()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Seven arguments unwrapped once. Compared with _PasteSpecial above, this adds
    /// NoHTMLFormatting as the last argument of the call.
    /// </summary>
    public void PasteSpecial(object Format, object Link, object DisplayAsIcon, object IconFileName, object IconIndex, object IconLabel, object NoHTMLFormatting) {
        Format = Unwrap(Format);
        Link = Unwrap(Link);
        DisplayAsIcon = Unwrap(DisplayAsIcon);
        IconFileName = Unwrap(IconFileName);
        IconIndex = Unwrap(IconIndex);
        IconLabel = Unwrap(IconLabel);
        NoHTMLFormatting = Unwrap(NoHTMLFormatting);

        uint retries = 10;
        while (true) {
            // A retry performs the whole paste again with the same seven arguments.
            try { wrappedObject.PasteSpecial(Format, Link, DisplayAsIcon, IconFileName, IconIndex, IconLabel, NoHTMLFormatting); return; }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call PasteSpecial()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// All sixteen parameters are typed object. A swapped argument in the forwarding call below
    /// would still compile, so the order must match the interop signature exactly. Inside this
    /// method, Scenarios and DrawingObjects name the parameters, not the members of this class with
    /// the same names.
    /// </summary>
    public void Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly, object AllowFormattingCells, object AllowFormattingColumns, object AllowFormattingRows, object AllowInsertingColumns, object AllowInsertingRows, object AllowInsertingHyperlinks, object AllowDeletingColumns, object AllowDeletingRows, object AllowSorting, object AllowFiltering, object AllowUsingPivotTables) {
        Password = Unwrap(Password);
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

        uint retries = 10;
        while (true) {
            // One retry repeats the whole protection request with the same password and flags.
            // Nothing here checks whether an earlier failed attempt already changed the sheet's
            // protection state.
            try { wrappedObject.Protect(Password, DrawingObjects, Contents, Scenarios, UserInterfaceOnly, AllowFormattingCells, AllowFormattingColumns, AllowFormattingRows, AllowInsertingColumns, AllowInsertingRows, AllowInsertingHyperlinks, AllowDeletingColumns, AllowDeletingRows, AllowSorting, AllowFiltering, AllowUsingPivotTables); return; }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call Protect()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// XPath is a string but is unwrapped like the other arguments. The resolved result is cast to
    /// Excel.Range, and a failed cast is not retried.
    /// </summary>
    public Excel.Range XmlDataQuery(string XPath, object SelectionNamespaces, object Map) {
        // The cast back to string requires Unwrap to return a string or null here.
        XPath = (string)Unwrap(XPath);
        SelectionNamespaces = Unwrap(SelectionNamespaces);
        Map = Unwrap(Map);

        uint retries = 10;
        while (true) {
            try { return (Excel.Range)Resolve(wrappedObject.XmlDataQuery(XPath, SelectionNamespaces, Map)); }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call XmlDataQuery()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Same contract as XmlDataQuery: three unwrapped arguments and an Excel.Range result that must
    /// survive the cast after Resolve.
    /// </summary>
    public Excel.Range XmlMapQuery(string XPath, object SelectionNamespaces, object Map) {
        XPath = (string)Unwrap(XPath);
        SelectionNamespaces = Unwrap(SelectionNamespaces);
        Map = Unwrap(Map);

        uint retries = 10;
        while (true) {
            try { return (Excel.Range)Resolve(wrappedObject.XmlMapQuery(XPath, SelectionNamespaces, Map)); }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call XmlMapQuery()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Same eight arguments as PrintOut, plus IgnorePrintAreas, all unwrapped once. A retry repeats
    /// the full print request.
    /// </summary>
    public void PrintOutEx(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName, object IgnorePrintAreas) {
        From = Unwrap(From);
        To = Unwrap(To);
        Copies = Unwrap(Copies);
        Preview = Unwrap(Preview);
        ActivePrinter = Unwrap(ActivePrinter);
        PrintToFile = Unwrap(PrintToFile);
        Collate = Unwrap(Collate);
        PrToFileName = Unwrap(PrToFileName);
        IgnorePrintAreas = Unwrap(IgnorePrintAreas);

        uint retries = 10;
        while (true) {
            try { wrappedObject.PrintOutEx(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName, IgnorePrintAreas); return; }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call PrintOutEx()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Inside this method, Type names the enum parameter, not the Type property of this class. A
    /// retry sends the same export request again with the same file name.
    /// </summary>
    public void ExportAsFixedFormat(Excel.XlFixedFormatType Type, object Filename, object Quality, object IncludeDocProperties, object IgnorePrintAreas, object From, object To, object OpenAfterPublish, object FixedFormatExtClassPtr) {
        // The enum is boxed for Unwrap and unboxed again. The cast only succeeds if Unwrap hands
        // back a value that unboxes to Excel.XlFixedFormatType. Otherwise InvalidCastException is
        // thrown before any call reaches the worksheet.
        Type = (Excel.XlFixedFormatType)Unwrap(Type);
        Filename = Unwrap(Filename);
        Quality = Unwrap(Quality);
        IncludeDocProperties = Unwrap(IncludeDocProperties);
        IgnorePrintAreas = Unwrap(IgnorePrintAreas);
        From = Unwrap(From);
        To = Unwrap(To);
        OpenAfterPublish = Unwrap(OpenAfterPublish);
        FixedFormatExtClassPtr = Unwrap(FixedFormatExtClassPtr);

        uint retries = 10;
        while (true) {
            // The call returns nothing, so success is signalled only by reaching the return. Any
            // exception other than the checked COM code ends the method at once.
            try { wrappedObject.ExportAsFixedFormat(Type, Filename, Quality, IncludeDocProperties, IgnorePrintAreas, From, To, OpenAfterPublish, FixedFormatExtClassPtr); return; }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call ExportAsFixedFormat()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// No arguments. Retried up to ten calls while the checked error code is reported.
    /// </summary>
    public void Activate() {
        uint retries = 10;
        while (true) {
            try { wrappedObject.Activate(); return; }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call Activate()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Before and After are unwrapped, so wrapped sheets can be passed as positions. A retry issues
    /// the copy again with the same positions.
    /// </summary>
    public void Copy(object Before, object After) {
        Before = Unwrap(Before);
        After = Unwrap(After);

        uint retries = 10;
        while (true) {
            // A copy that succeeds on its first call is issued once. Only a failure with the
            // checked code leads to another copy request.
            try { wrappedObject.Copy(Before, After); return; }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call Copy()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// No arguments. A retry sends the delete request again to the same wrapped worksheet. The
    /// wrapper keeps its reference either way.
    /// </summary>
    public void Delete() {
        uint retries = 10;
        while (true) {
            try { wrappedObject.Delete(); return; }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call Delete()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Before and After are unwrapped once. Every retry moves relative to the same two objects.
    /// </summary>
    public void Move(object Before, object After) {
        Before = Unwrap(Before);
        After = Unwrap(After);

        uint retries = 10;
        while (true) {
            try { wrappedObject.Move(Before, After); return; }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call Move()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Seven print arguments unwrapped once, in the same order as PrintOut without PrToFileName.
    /// </summary>
    public void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate) {
        From = Unwrap(From);
        To = Unwrap(To);
        Copies = Unwrap(Copies);
        Preview = Unwrap(Preview);
        ActivePrinter = Unwrap(ActivePrinter);
        PrintToFile = Unwrap(PrintToFile);
        Collate = Unwrap(Collate);

        uint retries = 10;
        while (true) {
            try { wrappedObject._PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate); return; }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call _PrintOut()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// The single argument is unwrapped before the loop and reused by every retry.
    /// </summary>
    public void PrintPreview(object EnableChanges) {
        EnableChanges = Unwrap(EnableChanges);

        uint retries = 10;
        while (true) {
            try { wrappedObject.PrintPreview(EnableChanges); return; }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call PrintPreview()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Five arguments unwrapped once. Inside this method, Scenarios and DrawingObjects name the
    /// parameters, not the members of this class with the same names.
    /// </summary>
    public void _Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly) {
        Password = Unwrap(Password);
        DrawingObjects = Unwrap(DrawingObjects);
        Contents = Unwrap(Contents);
        Scenarios = Unwrap(Scenarios);
        UserInterfaceOnly = Unwrap(UserInterfaceOnly);

        uint retries = 10;
        while (true) {
            try { wrappedObject._Protect(Password, DrawingObjects, Contents, Scenarios, UserInterfaceOnly); return; }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call _Protect()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Nine arguments. Filename is typed string, so its unwrapped value is cast back to string. A
    /// retry saves again with identical options.
    /// </summary>
    public void _SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout) {
        // The cast throws InvalidCastException if Unwrap returns anything other than a string or
        // null.
        Filename = (string)Unwrap(Filename);
        FileFormat = Unwrap(FileFormat);
        Password = Unwrap(Password);
        WriteResPassword = Unwrap(WriteResPassword);
        ReadOnlyRecommended = Unwrap(ReadOnlyRecommended);
        CreateBackup = Unwrap(CreateBackup);
        AddToMru = Unwrap(AddToMru);
        TextCodepage = Unwrap(TextCodepage);
        TextVisualLayout = Unwrap(TextVisualLayout);

        uint retries = 10;
        while (true) {
            try { wrappedObject._SaveAs(Filename, FileFormat, Password, WriteResPassword, ReadOnlyRecommended, CreateBackup, AddToMru, TextCodepage, TextVisualLayout); return; }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call _SaveAs()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Replace is unwrapped once. A retry selects again with the same value.
    /// </summary>
    public void Select(object Replace) {
        Replace = Unwrap(Replace);

        uint retries = 10;
        while (true) {
            try { wrappedObject.Select(Replace); return; }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call Select()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Password is unwrapped before the loop. Every retry sends the same value.
    /// </summary>
    public void Unprotect(object Password) {
        Password = Unwrap(Password);

        uint retries = 10;
        while (true) {
            try { wrappedObject.Unprotect(Password); return; }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call Unprotect()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Index is unwrapped once. The object result is passed through Resolve and returned as object.
    /// </summary>
    public object Arcs(object Index) {
        Index = Unwrap(Index);

        uint retries = 10;
        while (true) {
            try { return Resolve(wrappedObject.Arcs(Index)); }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call Arcs()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Filename is typed string. Its unwrapped value is cast back to string, which requires Unwrap
    /// to return a string or null.
    /// </summary>
    public void SetBackgroundPicture(string Filename) {
        Filename = (string)Unwrap(Filename);

        uint retries = 10;
        while (true) {
            try { wrappedObject.SetBackgroundPicture(Filename); return; }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call SetBackgroundPicture()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Same collection accessor pattern: one unwrap, up to ten calls, and a resolved object result.
    /// </summary>
    public object Buttons(object Index) {
        Index = Unwrap(Index);

        uint retries = 10;
        while (true) {
            try { return Resolve(wrappedObject.Buttons(Index)); }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call Buttons()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// No arguments. A retry asks for the calculation again, and the counter allows at most ten
    /// calls.
    /// </summary>
    public void Calculate() {
        uint retries = 10;
        while (true) {
            try { wrappedObject.Calculate(); return; }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call Calculate()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Index is unwrapped once. The result type is object, so callers cast the resolved value
    /// themselves.
    /// </summary>
    public object ChartObjects(object Index) {
        Index = Unwrap(Index);

        uint retries = 10;
        while (true) {
            try { return Resolve(wrappedObject.ChartObjects(Index)); }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call ChartObjects()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Same shape as the other Index-based accessors. Only the checked COM error code causes a
    /// retry.
    /// </summary>
    public object CheckBoxes(object Index) {
        Index = Unwrap(Index);

        uint retries = 10;
        while (true) {
            try { return Resolve(wrappedObject.CheckBoxes(Index)); }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call CheckBoxes()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Four arguments unwrapped once, in declaration order. There is no result to resolve.
    /// </summary>
    public void CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang) {
        CustomDictionary = Unwrap(CustomDictionary);
        IgnoreUppercase = Unwrap(IgnoreUppercase);
        AlwaysSuggest = Unwrap(AlwaysSuggest);
        SpellLang = Unwrap(SpellLang);

        uint retries = 10;
        while (true) {
            try { wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang); return; }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call CheckSpelling()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Parameterless command inside the standard retry loop.
    /// </summary>
    public void ClearArrows() {
        uint retries = 10;
        while (true) {
            try { wrappedObject.ClearArrows(); return; }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call ClearArrows()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Index is unwrapped once. Each retry repeats the lookup with the same selector.
    /// </summary>
    public object Drawings(object Index) {
        Index = Unwrap(Index);

        uint retries = 10;
        while (true) {
            try { return Resolve(wrappedObject.Drawings(Index)); }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call Drawings()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Inside this method, DrawingObjects refers to the method itself. Index is the only parameter
    /// and is unwrapped once.
    /// </summary>
    public object DrawingObjects(object Index) {
        Index = Unwrap(Index);

        uint retries = 10;
        while (true) {
            try { return Resolve(wrappedObject.DrawingObjects(Index)); }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call DrawingObjects()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Index is unwrapped before the loop. The resolved result is returned as object.
    /// </summary>
    public object DropDowns(object Index) {
        Index = Unwrap(Index);

        uint retries = 10;
        while (true) {
            try { return Resolve(wrappedObject.DropDowns(Index)); }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call DropDowns()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Name is unwrapped, so a wrapper can be passed in. The result may be any value the interop
    /// call returns, and it goes through Resolve before being handed back.
    /// </summary>
    public object Evaluate(object Name) {
        Name = Unwrap(Name);

        uint retries = 10;
        while (true) {
            // Resolve runs on every successful result, whatever its type, so the caller always
            // receives Resolve's output and never the raw interop return.
            try { return Resolve(wrappedObject.Evaluate(Name)); }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call Evaluate()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Same contract as Evaluate: one unwrapped argument and a resolved object result.
    /// </summary>
    public object _Evaluate(object Name) {
        Name = Unwrap(Name);

        uint retries = 10;
        while (true) {
            try { return Resolve(wrappedObject._Evaluate(Name)); }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call _Evaluate()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// No arguments. The loop repeats the call only while the checked error code is reported, up to
    /// ten calls.
    /// </summary>
    public void ResetAllPageBreaks() {
        uint retries = 10;
        while (true) {
            try { wrappedObject.ResetAllPageBreaks(); return; }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call ResetAllPageBreaks()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Index is unwrapped once. The object result is passed through Resolve.
    /// </summary>
    public object GroupBoxes(object Index) {
        Index = Unwrap(Index);

        uint retries = 10;
        while (true) {
            try { return Resolve(wrappedObject.GroupBoxes(Index)); }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call GroupBoxes()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Same collection pattern as GroupBoxes, with up to ten calls and 50 ms between them.
    /// </summary>
    public object GroupObjects(object Index) {
        Index = Unwrap(Index);

        uint retries = 10;
        while (true) {
            try { return Resolve(wrappedObject.GroupObjects(Index)); }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call GroupObjects()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Index is unwrapped before the loop and reused on retry.
    /// </summary>
    public object Labels(object Index) {
        Index = Unwrap(Index);

        uint retries = 10;
        while (true) {
            try { return Resolve(wrappedObject.Labels(Index)); }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call Labels()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Index is unwrapped once. A COMException with another code is rethrown without a wait.
    /// </summary>
    public object Lines(object Index) {
        Index = Unwrap(Index);

        uint retries = 10;
        while (true) {
            try { return Resolve(wrappedObject.Lines(Index)); }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call Lines()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Standard Index-based accessor. The result keeps the static type object.
    /// </summary>
    public object ListBoxes(object Index) {
        Index = Unwrap(Index);

        uint retries = 10;
        while (true) {
            try { return Resolve(wrappedObject.ListBoxes(Index)); }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call ListBoxes()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Index is unwrapped once. The resolved collection result is returned as object.
    /// </summary>
    public object OLEObjects(object Index) {
        Index = Unwrap(Index);

        uint retries = 10;
        while (true) {
            try { return Resolve(wrappedObject.OLEObjects(Index)); }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call OLEObjects()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Read-only. The cast to Excel.Application requires Resolve to return something implementing
    /// that interface. A failed cast escapes on the first attempt because it is not a COMException.
    /// </summary>
    public Excel.Application Application {
        get {
            uint retries = 10;
            while (true) {
                try { return (Excel.Application)Resolve(wrappedObject.Application); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (Application) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// The cast unboxes the resolved value to the enum type. Anything that does not unbox to
    /// Excel.XlCreator throws, and that exception is not retried.
    /// </summary>
    public Excel.XlCreator Creator {
        get {
            uint retries = 10;
            while (true) {
                try { return (Excel.XlCreator)Resolve(wrappedObject.Creator); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (Creator) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only and typed object, so whatever Resolve returns is passed on unchanged in type.
    /// </summary>
    public Object Parent {
        get {
            uint retries = 10;
            while (true) {
                try { return Resolve(wrappedObject.Parent); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (Parent) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only. The string cast accepts null but throws InvalidCastException for any non-string
    /// the resolve step returns.
    /// </summary>
    public string CodeName {
        get {
            uint retries = 10;
            while (true) {
                try { return (string)Resolve(wrappedObject.CodeName); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (CodeName) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// The getter and setter each have their own counter. A read and a later write each get up to
    /// ten calls.
    /// </summary>
    public string _CodeName {
        get {
            uint retries = 10;
            while (true) {
                try { return (string)Resolve(wrappedObject._CodeName); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (_CodeName) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set {
            uint retries = 10;
            while (true) {
                // The assigned value is passed as-is without Unwrap, since it is a string. A retry
                // assigns the same string again.
                try { wrappedObject._CodeName = value; return; }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (_CodeName) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only, and its name matches the Index parameter of the collection methods above. Within
    /// those methods, the parameter hides this property. The int cast unboxes the resolved value,
    /// so anything other than a boxed int throws instead of returning.
    /// </summary>
    public int Index {
        get {
            uint retries = 10;
            while (true) {
                // An InvalidCastException or NullReferenceException from the unboxing is not a
                // COMException. It reaches the caller on the first attempt and is not retried.
                try { return (int)Resolve(wrappedObject.Index); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (Index) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Getter and setter share the retry pattern but not the counter. The string cast in the getter
    /// accepts null.
    /// </summary>
    public string Name {
        get {
            uint retries = 10;
            while (true) {
                try { return (string)Resolve(wrappedObject.Name); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (Name) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set {
            uint retries = 10;
            while (true) {
                // The value goes to the wrapped worksheet without Unwrap. A retried assignment
                // writes the same name again.
                try { wrappedObject.Name = value; return; }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (Name) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only, typed object. The resolved value is returned without a cast.
    /// </summary>
    public Object Next {
        get {
            uint retries = 10;
            while (true) {
                try { return Resolve(wrappedObject.Next); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (Next) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// The string cast in the getter accepts null. The setter forwards the string unchanged.
    /// </summary>
    public string OnDoubleClick {
        get {
            uint retries = 10;
            while (true) {
                try { return (string)Resolve(wrappedObject.OnDoubleClick); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (OnDoubleClick) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set {
            uint retries = 10;
            while (true) {
                // A retry repeats the same assignment. Only the checked error code triggers it.
                try { wrappedObject.OnDoubleClick = value; return; }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (OnDoubleClick) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Same string property pattern: the getter casts the resolved value, and the setter forwards
    /// value directly.
    /// </summary>
    public string OnSheetActivate {
        get {
            uint retries = 10;
            while (true) {
                try { return (string)Resolve(wrappedObject.OnSheetActivate); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (OnSheetActivate) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set {
            uint retries = 10;
            while (true) {
                // The value is not unwrapped before assignment. A retry writes the same string
                // again.
                try { wrappedObject.OnSheetActivate = value; return; }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (OnSheetActivate) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// The getter casts the resolved value to string. The setter forwards the string with up to ten
    /// attempts.
    /// </summary>
    public string OnSheetDeactivate {
        get {
            uint retries = 10;
            while (true) {
                try { return (string)Resolve(wrappedObject.OnSheetDeactivate); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (OnSheetDeactivate) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set {
            uint retries = 10;
            while (true) {
                // A failed assignment with the checked code is retried, and any other failure is
                // rethrown at once.
                try { wrappedObject.OnSheetDeactivate = value; return; }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (OnSheetDeactivate) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only. The cast to Excel.PageSetup requires the resolved object to implement that
    /// interface.
    /// </summary>
    public Excel.PageSetup PageSetup {
        get {
            uint retries = 10;
            while (true) {
                try { return (Excel.PageSetup)Resolve(wrappedObject.PageSetup); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (PageSetup) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only, typed object. No cast follows Resolve, so nothing beyond the call itself can fail
    /// here.
    /// </summary>
    public Object Previous {
        get {
            uint retries = 10;
            while (true) {
                try { return Resolve(wrappedObject.Previous); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (Previous) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only. Unboxing to bool requires a boxed bool from Resolve. Anything else, null
    /// included, throws and is not retried.
    /// </summary>
    public bool ProtectContents {
        get {
            uint retries = 10;
            while (true) {
                try { return (bool)Resolve(wrappedObject.ProtectContents); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (ProtectContents) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Same read-only bool pattern. A failed unboxing reaches the caller on the first attempt.
    /// </summary>
    public bool ProtectDrawingObjects {
        get {
            uint retries = 10;
            while (true) {
                try { return (bool)Resolve(wrappedObject.ProtectDrawingObjects); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (ProtectDrawingObjects) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only bool. The resolved value must unbox to bool.
    /// </summary>
    public bool ProtectionMode {
        get {
            uint retries = 10;
            while (true) {
                try { return (bool)Resolve(wrappedObject.ProtectionMode); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (ProtectionMode) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only bool with the standard ten-call limit.
    /// </summary>
    public bool ProtectScenarios {
        get {
            uint retries = 10;
            while (true) {
                try { return (bool)Resolve(wrappedObject.ProtectScenarios); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (ProtectScenarios) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// The getter unboxes to Excel.XlSheetVisibility. The setter forwards the enum value directly,
    /// and each accessor has its own ten-call budget.
    /// </summary>
    public Excel.XlSheetVisibility Visible {
        get {
            uint retries = 10;
            while (true) {
                try { return (Excel.XlSheetVisibility)Resolve(wrappedObject.Visible); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (Visible) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set {
            uint retries = 10;
            while (true) {
                // A retry assigns the same visibility value again.
                try { wrappedObject.Visible = value; return; }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (Visible) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only. The resolved object must implement Excel.Shapes, or the cast throws outside the
    /// retry logic.
    /// </summary>
    public Excel.Shapes Shapes {
        get {
            uint retries = 10;
            while (true) {
                try { return (Excel.Shapes)Resolve(wrappedObject.Shapes); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (Shapes) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// The getter unboxes to bool. The setter passes the bool straight through, since a value type
    /// cannot carry a wrapper.
    /// </summary>
    public bool TransitionExpEval {
        get {
            uint retries = 10;
            while (true) {
                try { return (bool)Resolve(wrappedObject.TransitionExpEval); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (TransitionExpEval) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set {
            uint retries = 10;
            while (true) {
                // A retry writes the same bool again. The counter is separate from the getter's.
                try { wrappedObject.TransitionExpEval = value; return; }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (TransitionExpEval) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Same bool property pattern, with separate ten-call budgets for reading and writing.
    /// </summary>
    public bool AutoFilterMode {
        get {
            uint retries = 10;
            while (true) {
                try { return (bool)Resolve(wrappedObject.AutoFilterMode); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (AutoFilterMode) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set {
            uint retries = 10;
            while (true) {
                // The value is forwarded without Unwrap. A retry assigns the same flag.
                try { wrappedObject.AutoFilterMode = value; return; }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (AutoFilterMode) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// The getter unboxes to bool. The setter forwards the value unchanged, and both retry only on
    /// the checked code.
    /// </summary>
    public bool EnableCalculation {
        get {
            uint retries = 10;
            while (true) {
                try { return (bool)Resolve(wrappedObject.EnableCalculation); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (EnableCalculation) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set {
            uint retries = 10;
            while (true) {
                // A retried assignment writes the same flag again.
                try { wrappedObject.EnableCalculation = value; return; }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (EnableCalculation) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only. The cast to Excel.Range runs after Resolve, and a failing cast is not retried.
    /// </summary>
    public Excel.Range Cells {
        get {
            uint retries = 10;
            while (true) {
                try { return (Excel.Range)Resolve(wrappedObject.Cells); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (Cells) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only Range. The cast accepts null, but throws for a resolved object that is not an
    /// Excel.Range.
    /// </summary>
    public Excel.Range CircularReference {
        get {
            uint retries = 10;
            while (true) {
                try { return (Excel.Range)Resolve(wrappedObject.CircularReference); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (CircularReference) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only Range with the standard retry loop.
    /// </summary>
    public Excel.Range Columns {
        get {
            uint retries = 10;
            while (true) {
                try { return (Excel.Range)Resolve(wrappedObject.Columns); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (Columns) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only. The resolved value must unbox to Excel.XlConsolidationFunction.
    /// </summary>
    public Excel.XlConsolidationFunction ConsolidationFunction {
        get {
            uint retries = 10;
            while (true) {
                try { return (Excel.XlConsolidationFunction)Resolve(wrappedObject.ConsolidationFunction); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (ConsolidationFunction) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only, typed object. The resolved value is returned without a cast.
    /// </summary>
    public Object ConsolidationOptions {
        get {
            uint retries = 10;
            while (true) {
                try { return Resolve(wrappedObject.ConsolidationOptions); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (ConsolidationOptions) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only, typed object. The value is returned as Resolve produced it.
    /// </summary>
    public Object ConsolidationSources {
        get {
            uint retries = 10;
            while (true) {
                try { return Resolve(wrappedObject.ConsolidationSources); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (ConsolidationSources) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// The getter unboxes to bool. The setter forwards value directly, each with its own counter.
    /// </summary>
    public bool DisplayAutomaticPageBreaks {
        get {
            uint retries = 10;
            while (true) {
                try { return (bool)Resolve(wrappedObject.DisplayAutomaticPageBreaks); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (DisplayAutomaticPageBreaks) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set {
            uint retries = 10;
            while (true) {
                // A retry assigns the same flag again.
                try { wrappedObject.DisplayAutomaticPageBreaks = value; return; }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (DisplayAutomaticPageBreaks) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Standard bool property: unboxing cast on read, direct assignment on write.
    /// </summary>
    public bool EnableAutoFilter {
        get {
            uint retries = 10;
            while (true) {
                try { return (bool)Resolve(wrappedObject.EnableAutoFilter); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (EnableAutoFilter) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set {
            uint retries = 10;
            while (true) {
                // The value is not unwrapped. A retry writes the same bool.
                try { wrappedObject.EnableAutoFilter = value; return; }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (EnableAutoFilter) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// The getter unboxes to Excel.XlEnableSelection. The setter forwards the enum value unchanged.
    /// </summary>
    public Excel.XlEnableSelection EnableSelection {
        get {
            uint retries = 10;
            while (true) {
                try { return (Excel.XlEnableSelection)Resolve(wrappedObject.EnableSelection); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (EnableSelection) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set {
            uint retries = 10;
            while (true) {
                // A retry assigns the same enum value again.
                try { wrappedObject.EnableSelection = value; return; }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (EnableSelection) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Standard bool property with separate retry budgets for get and set.
    /// </summary>
    public bool EnableOutlining {
        get {
            uint retries = 10;
            while (true) {
                try { return (bool)Resolve(wrappedObject.EnableOutlining); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (EnableOutlining) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set {
            uint retries = 10;
            while (true) {
                // A retried assignment writes the same flag.
                try { wrappedObject.EnableOutlining = value; return; }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (EnableOutlining) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// The getter unboxes to bool. The setter forwards the value, and both retry up to ten calls.
    /// </summary>
    public bool EnablePivotTable {
        get {
            uint retries = 10;
            while (true) {
                try { return (bool)Resolve(wrappedObject.EnablePivotTable); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (EnablePivotTable) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set {
            uint retries = 10;
            while (true) {
                // The value goes through without Unwrap. A retry repeats the same write.
                try { wrappedObject.EnablePivotTable = value; return; }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (EnablePivotTable) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only bool. The resolved value must unbox to bool.
    /// </summary>
    public bool FilterMode {
        get {
            uint retries = 10;
            while (true) {
                try { return (bool)Resolve(wrappedObject.FilterMode); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (FilterMode) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only. The resolved object must implement Excel.Names.
    /// </summary>
    public Excel.Names Names {
        get {
            uint retries = 10;
            while (true) {
                try { return (Excel.Names)Resolve(wrappedObject.Names); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (Names) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// The getter casts to string, which accepts null. The setter forwards the string without
    /// unwrapping.
    /// </summary>
    public string OnCalculate {
        get {
            uint retries = 10;
            while (true) {
                try { return (string)Resolve(wrappedObject.OnCalculate); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (OnCalculate) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set {
            uint retries = 10;
            while (true) {
                // A retry writes the same string again.
                try { wrappedObject.OnCalculate = value; return; }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (OnCalculate) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Same string property pattern as OnCalculate.
    /// </summary>
    public string OnData {
        get {
            uint retries = 10;
            while (true) {
                try { return (string)Resolve(wrappedObject.OnData); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (OnData) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set {
            uint retries = 10;
            while (true) {
                // The value is forwarded unchanged. Only the checked code causes a retry.
                try { wrappedObject.OnData = value; return; }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (OnData) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// The getter's string cast accepts null. The setter passes value straight through.
    /// </summary>
    public string OnEntry {
        get {
            uint retries = 10;
            while (true) {
                try { return (string)Resolve(wrappedObject.OnEntry); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (OnEntry) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set {
            uint retries = 10;
            while (true) {
                // A retried assignment writes the same string.
                try { wrappedObject.OnEntry = value; return; }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (OnEntry) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only. The resolved object must implement Excel.Outline for the cast to succeed.
    /// </summary>
    public Excel.Outline Outline {
        get {
            uint retries = 10;
            while (true) {
                try { return (Excel.Outline)Resolve(wrappedObject.Outline); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (Outline) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only Range. A failing cast after Resolve is not retried.
    /// </summary>
    public Excel.Range Rows {
        get {
            uint retries = 10;
            while (true) {
                try { return (Excel.Range)Resolve(wrappedObject.Rows); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (Rows) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// The getter casts to string, and the setter forwards the string with its own ten-call budget.
    /// </summary>
    public string ScrollArea {
        get {
            uint retries = 10;
            while (true) {
                try { return (string)Resolve(wrappedObject.ScrollArea); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (ScrollArea) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set {
            uint retries = 10;
            while (true) {
                // A retry assigns the same scroll area string again.
                try { wrappedObject.ScrollArea = value; return; }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (ScrollArea) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only. Unboxing to double requires a boxed double. A boxed int or float would throw
    /// rather than convert.
    /// </summary>
    public double StandardHeight {
        get {
            uint retries = 10;
            while (true) {
                try { return (double)Resolve(wrappedObject.StandardHeight); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (StandardHeight) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// The getter unboxes to double, so only a boxed double works. The setter forwards the double
    /// unchanged.
    /// </summary>
    public double StandardWidth {
        get {
            uint retries = 10;
            while (true) {
                try { return (double)Resolve(wrappedObject.StandardWidth); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (StandardWidth) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set {
            uint retries = 10;
            while (true) {
                // A retry writes the same width value again.
                try { wrappedObject.StandardWidth = value; return; }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (StandardWidth) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Standard bool property: unboxing on read, direct assignment on write.
    /// </summary>
    public bool TransitionFormEntry {
        get {
            uint retries = 10;
            while (true) {
                try { return (bool)Resolve(wrappedObject.TransitionFormEntry); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (TransitionFormEntry) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set {
            uint retries = 10;
            while (true) {
                // A retry assigns the same flag again.
                try { wrappedObject.TransitionFormEntry = value; return; }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (TransitionFormEntry) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only. The resolved value must unbox to Excel.XlSheetType. Inside ExportAsFixedFormat, a
    /// parameter of the same name hides this property.
    /// </summary>
    public Excel.XlSheetType Type {
        get {
            uint retries = 10;
            while (true) {
                try { return (Excel.XlSheetType)Resolve(wrappedObject.Type); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (Type) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only Range. The cast after Resolve is outside the retry logic.
    /// </summary>
    public Excel.Range UsedRange {
        get {
            uint retries = 10;
            while (true) {
                try { return (Excel.Range)Resolve(wrappedObject.UsedRange); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (UsedRange) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only. The resolved object must implement Excel.HPageBreaks.
    /// </summary>
    public Excel.HPageBreaks HPageBreaks {
        get {
            uint retries = 10;
            while (true) {
                try { return (Excel.HPageBreaks)Resolve(wrappedObject.HPageBreaks); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (HPageBreaks) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only. The resolved object must implement Excel.VPageBreaks.
    /// </summary>
    public Excel.VPageBreaks VPageBreaks {
        get {
            uint retries = 10;
            while (true) {
                try { return (Excel.VPageBreaks)Resolve(wrappedObject.VPageBreaks); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (VPageBreaks) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only. The resolved object must implement Excel.QueryTables.
    /// </summary>
    public Excel.QueryTables QueryTables {
        get {
            uint retries = 10;
            while (true) {
                try { return (Excel.QueryTables)Resolve(wrappedObject.QueryTables); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (QueryTables) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// The getter unboxes to bool. The setter forwards the value, and each accessor has its own
    /// counter.
    /// </summary>
    public bool DisplayPageBreaks {
        get {
            uint retries = 10;
            while (true) {
                try { return (bool)Resolve(wrappedObject.DisplayPageBreaks); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (DisplayPageBreaks) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set {
            uint retries = 10;
            while (true) {
                // A retry writes the same flag again.
                try { wrappedObject.DisplayPageBreaks = value; return; }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (DisplayPageBreaks) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only. The resolved object must implement Excel.Comments.
    /// </summary>
    public Excel.Comments Comments {
        get {
            uint retries = 10;
            while (true) {
                try { return (Excel.Comments)Resolve(wrappedObject.Comments); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (Comments) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only. The resolved object must implement Excel.Hyperlinks.
    /// </summary>
    public Excel.Hyperlinks Hyperlinks {
        get {
            uint retries = 10;
            while (true) {
                try { return (Excel.Hyperlinks)Resolve(wrappedObject.Hyperlinks); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (Hyperlinks) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// The getter unboxes to int. The setter forwards the int unchanged. A separate bool property
    /// with a similar name follows below.
    /// </summary>
    public int _DisplayRightToLeft {
        get {
            uint retries = 10;
            while (true) {
                try { return (int)Resolve(wrappedObject._DisplayRightToLeft); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (_DisplayRightToLeft) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set {
            uint retries = 10;
            while (true) {
                // A retry writes the same int value again.
                try { wrappedObject._DisplayRightToLeft = value; return; }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (_DisplayRightToLeft) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only. The resolved object must implement Excel.AutoFilter, or the cast throws without a
    /// retry.
    /// </summary>
    public Excel.AutoFilter AutoFilter {
        get {
            uint retries = 10;
            while (true) {
                try { return (Excel.AutoFilter)Resolve(wrappedObject.AutoFilter); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (AutoFilter) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// The getter unboxes to bool. The setter forwards the flag directly.
    /// </summary>
    public bool DisplayRightToLeft {
        get {
            uint retries = 10;
            while (true) {
                try { return (bool)Resolve(wrappedObject.DisplayRightToLeft); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (DisplayRightToLeft) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set {
            uint retries = 10;
            while (true) {
                // A retried assignment writes the same flag.
                try { wrappedObject.DisplayRightToLeft = value; return; }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (DisplayRightToLeft) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Typed with the Office core interop, not the Excel one, so the resolved object must implement
    /// Office.Scripts.
    /// </summary>
    public Office.Scripts Scripts {
        get {
            uint retries = 10;
            while (true) {
                try { return (Office.Scripts)Resolve(wrappedObject.Scripts); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (Scripts) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only. The resolved object must implement Excel.Tab.
    /// </summary>
    public Excel.Tab Tab {
        get {
            uint retries = 10;
            while (true) {
                try { return (Excel.Tab)Resolve(wrappedObject.Tab); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (Tab) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Typed with the Office core interop. The resolved object must implement Office.MsoEnvelope.
    /// </summary>
    public Office.MsoEnvelope MailEnvelope {
        get {
            uint retries = 10;
            while (true) {
                try { return (Office.MsoEnvelope)Resolve(wrappedObject.MailEnvelope); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (MailEnvelope) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only. The resolved object must implement Excel.CustomProperties.
    /// </summary>
    public Excel.CustomProperties CustomProperties {
        get {
            uint retries = 10;
            while (true) {
                try { return (Excel.CustomProperties)Resolve(wrappedObject.CustomProperties); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (CustomProperties) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only. The resolved object must implement Excel.SmartTags.
    /// </summary>
    public Excel.SmartTags SmartTags {
        get {
            uint retries = 10;
            while (true) {
                try { return (Excel.SmartTags)Resolve(wrappedObject.SmartTags); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (SmartTags) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only. The resolved object must implement Excel.Protection.
    /// </summary>
    public Excel.Protection Protection {
        get {
            uint retries = 10;
            while (true) {
                try { return (Excel.Protection)Resolve(wrappedObject.Protection); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (Protection) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only. The resolved object must implement Excel.ListObjects.
    /// </summary>
    public Excel.ListObjects ListObjects {
        get {
            uint retries = 10;
            while (true) {
                try { return (Excel.ListObjects)Resolve(wrappedObject.ListObjects); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (ListObjects) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// The getter unboxes to bool. The setter forwards the value, with separate ten-call budgets.
    /// </summary>
    public bool EnableFormatConditionsCalculation {
        get {
            uint retries = 10;
            while (true) {
                try { return (bool)Resolve(wrappedObject.EnableFormatConditionsCalculation); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (EnableFormatConditionsCalculation) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set {
            uint retries = 10;
            while (true) {
                // A retry assigns the same flag again.
                try { wrappedObject.EnableFormatConditionsCalculation = value; return; }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (EnableFormatConditionsCalculation) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only. The resolved object must implement Excel.Sort.
    /// </summary>
    public Excel.Sort Sort {
        get {
            uint retries = 10;
            while (true) {
                try { return (Excel.Sort)Resolve(wrappedObject.Sort); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (Sort) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Read-only. The resolved value must unbox to int.
    /// </summary>
    public int PrintedCommentPages {
        get {
            uint retries = 10;
            while (true) {
                try { return (int)Resolve(wrappedObject.PrintedCommentPages); }
                catch (COMException e) {
                    // Under heavy load, Excel can give a transient failure to access a property
                    // (PrintedCommentPages) on the result of other bandaged functions, presumably because
                    // the target is still a COM proxy somehow. To protect against failures, we
                    // catch this exception and retry after a little while.
                    if (e.ErrorCode == unchecked((int)0x800AC472)) {
                        if (--retries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Accessor form of the indexed Range property, taking two cell arguments. Both are unwrapped,
    /// so wrapped ranges can be passed as corners.
    /// </summary>
    public Excel.Range get_Range(object Cell1, object Cell2) {
        Cell1 = Unwrap(Cell1);
        Cell2 = Unwrap(Cell2);

        uint retries = 10;
        while (true) {
            // The Range cast follows Resolve inside the try. Only a COMException with the checked
            // code from the call or from Resolve triggers a retry, and the cast failure never
            // does.
            try { return (Excel.Range)Resolve(wrappedObject.get_Range(Cell1, Cell2)); }
            catch (COMException e) {
                // Under heavy load, Excel can give a transient failure to call get_Range()
                // on the result of other bandaged functions, presumably because the target is
                // still a COM proxy somehow. To protect against failures, we catch this exception
                // and retry after a little while.
                if (e.ErrorCode == unchecked((int)0x800AC472)) {
                    if (--retries == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

}
}
