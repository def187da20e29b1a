/*
 * Forwards part of Excel's _Application interface to the wrappedObject field and retries each
 * forwarded call when it fails with one specific COM error code. Methods pass their arguments
 * through ExcelBandageBase.Unwrap before calling in. Values coming back from methods and property
 * getters go through ExcelBandageBase.Resolve and are then cast to the type the interface
 * declares. Every member runs the same loop of at most ten attempts, with a 50 ms sleep after each
 * retried failure. Any other exception, or the retried error on the last attempt, is rethrown with
 * throw; so the caller sees the original exception. Property setters use the same loop but write
 * value to the wrapped object as received.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    public partial class Bandaged_Application : ExcelBandageBase, _Application
    {
        /// <summary>
        /// Forwards up to thirty arguments to wrappedObject.Union and returns the resolved Range.
        /// Arg1 and Arg2 are declared Range, so what Unwrap returns for them is cast back to Range.
        /// A result of any other type throws InvalidCastException before the first attempt, outside
        /// the retry loop.
        /// </summary>
        public Range Union(Range Arg1, Range Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            // Unwrapping happens once, ahead of the loop, so each retry sends the very same
            // argument values instead of unwrapping again.
            Arg1 = (Range)ExcelBandageBase.Unwrap(Arg1);
            Arg2 = (Range)ExcelBandageBase.Unwrap(Arg2);
            // Arg3 to Arg30 are declared object, so Unwrap's result is stored back without any
            // cast and cannot fail on type here.
            Arg3 = ExcelBandageBase.Unwrap(Arg3);
            Arg4 = ExcelBandageBase.Unwrap(Arg4);
            Arg5 = ExcelBandageBase.Unwrap(Arg5);
            Arg6 = ExcelBandageBase.Unwrap(Arg6);
            Arg7 = ExcelBandageBase.Unwrap(Arg7);
            Arg8 = ExcelBandageBase.Unwrap(Arg8);
            Arg9 = ExcelBandageBase.Unwrap(Arg9);
            Arg10 = ExcelBandageBase.Unwrap(Arg10);
            Arg11 = ExcelBandageBase.Unwrap(Arg11);
            Arg12 = ExcelBandageBase.Unwrap(Arg12);
            Arg13 = ExcelBandageBase.Unwrap(Arg13);
            Arg14 = ExcelBandageBase.Unwrap(Arg14);
            Arg15 = ExcelBandageBase.Unwrap(Arg15);
            Arg16 = ExcelBandageBase.Unwrap(Arg16);
            Arg17 = ExcelBandageBase.Unwrap(Arg17);
            Arg18 = ExcelBandageBase.Unwrap(Arg18);
            Arg19 = ExcelBandageBase.Unwrap(Arg19);
            Arg20 = ExcelBandageBase.Unwrap(Arg20);
            Arg21 = ExcelBandageBase.Unwrap(Arg21);
            Arg22 = ExcelBandageBase.Unwrap(Arg22);
            Arg23 = ExcelBandageBase.Unwrap(Arg23);
            Arg24 = ExcelBandageBase.Unwrap(Arg24);
            Arg25 = ExcelBandageBase.Unwrap(Arg25);
            Arg26 = ExcelBandageBase.Unwrap(Arg26);
            Arg27 = ExcelBandageBase.Unwrap(Arg27);
            Arg28 = ExcelBandageBase.Unwrap(Arg28);
            Arg29 = ExcelBandageBase.Unwrap(Arg29);
            Arg30 = ExcelBandageBase.Unwrap(Arg30);
            // Retry budget: num starts at 10 and drops only in the catch below. Thread.Sleep(50)
            // sits in the for statement's iterator, so it runs only after an attempt failed with
            // the retried code and was not rethrown. Trace: attempts 1 to 9 fail, and num goes
            // from 9 down to 1 with a 50 ms sleep after each. Attempt 10 fails, num reaches 0 and
            // the exception is rethrown. That is 10 attempts and 9 sleeps, 450 ms of waiting at
            // most.
            for (uint num = 10u; num > 0u; Thread.Sleep(50))
            {
                // A successful call returns from inside the try, which leaves the loop straight
                // away and skips the sleep.
                try
                { 	
					// The inner result passes through Resolve before the cast to Range. An
					// InvalidCastException from that cast is not a COMException, so it leaves the
					// method on the first attempt without any retry.
					return (Range)ExcelBandageBase.Resolve(wrappedObject.Union(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                }
                catch (COMException ex)
                {
                    // COMException.ErrorCode carries the HRESULT of the failed call. Only this one
                    // value is retried, and any other COM failure is rethrown on the spot.
                    if (ex.ErrorCode != -2146777998)
                    {
                        // throw; with no operand rethrows the caught exception object and keeps
                        // its original stack trace.
                        throw;
                    }
                    // This is a pre-decrement, so the test sees the count after this failure: the
                    // tenth failure takes num from 1 to 0 and gives up. Reaching 0 always
                    // rethrows, so the unsigned num never wraps below zero.
                    if (--num == 0)
                    {
                        // The caller receives the COMException raised by the last attempt; the
                        // failures from attempts 1 to 9 are discarded.
                        throw;
                    }
                }
            }
            return default(Range);
        }

        /// <summary>
        /// Void forwarder with the same retry loop as Union; it has no result, so Resolve plays no
        /// part.
        /// </summary>
        public void ActivateMicrosoftApp(XlMSApplication Index)
        {
            // Unwrap takes and returns object, so the enum is boxed on the way in and unboxed by
            // the cast on the way out. The cast throws InvalidCastException unless Unwrap returns
            // a boxed XlMSApplication or a boxed value of the enum's underlying integer type.
            Index = (XlMSApplication)ExcelBandageBase.Unwrap(Index);
            // Thread.Sleep blocks the calling thread, so a caller on a UI thread stalls for up to
            // 450 ms while the retried error keeps recurring.
            for (uint num = 10u; num > 0u; Thread.Sleep(50))
            {
                try
                {
                    // The return that follows is what ends the loop on success. Without it, the
                    // iterator would sleep 50 ms and make the call a second time.
                    wrappedObject.ActivateMicrosoftApp(Index);
					return;
                }
                catch (COMException ex)
                {
                    // Exceptions that are not COMException are not caught at all, so they leave
                    // this method on the first attempt, before any sleep.
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if (--num == 0)
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Forwards Chart, Name and Description after unwrapping each; every retry repeats the
        /// whole call with the same three values.
        /// </summary>
        public void AddChartAutoFormat(object Chart, string Name, object Description)
        {
            Chart = ExcelBandageBase.Unwrap(Chart);
            // Name is declared string, so Unwrap's result is cast back. A null result casts to a
            // null string without error, while a non-string result throws InvalidCastException.
            Name = (string)ExcelBandageBase.Unwrap(Name);
            Description = ExcelBandageBase.Unwrap(Description);
            for (uint num = 10u; num > 0u; Thread.Sleep(50))
            {
                try
                { 	
					// No result comes back, so success is known only from the call returning
					// without a COMException.
					wrappedObject.AddChartAutoFormat(Chart, Name, Description);
					return;
                }
                catch (COMException ex)
                {
                    // The error code compared here is the same literal in every member of this
                    // class, so changing which errors are retried means editing each catch block.
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if (--num == 0)
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Forwards ListArray and ByRow, both declared object, so neither needs a cast after
        /// Unwrap.
        /// </summary>
        public void AddCustomList(object ListArray, object ByRow)
        {
            ListArray = ExcelBandageBase.Unwrap(ListArray);
            ByRow = ExcelBandageBase.Unwrap(ByRow);
            for (uint num = 10u; num > 0u; Thread.Sleep(50))
            {
                try
                { 	
					// Each retry calls AddCustomList again with the same list; any effect a failed
					// attempt left in the inner object is not undone here.
					wrappedObject.AddCustomList(ListArray, ByRow);
					return;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if (--num == 0)
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// The double is boxed for Unwrap and unboxed by the cast, so Unwrap must return a boxed
        /// double. A boxed int or float would not unbox to double, and the cast would throw
        /// InvalidCastException.
        /// </summary>
        public double CentimetersToPoints(double Centimeters)
        {
            Centimeters = (double)ExcelBandageBase.Unwrap(Centimeters);
            for (uint num = 10u; num > 0u; Thread.Sleep(50))
            {
                try
                { 	
					// If Resolve returned null, unboxing it to double would throw
					// NullReferenceException. The catch does not handle that exception because it
					// only takes COMException.
					return (double)ExcelBandageBase.Resolve(wrappedObject.CentimetersToPoints(Centimeters));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if (--num == 0)
                    {
                        throw;
                    }
                }
            }
            return default(double);
        }

        /// <summary>
        /// Word is cast back to string after Unwrap, while CustomDictionary and IgnoreUppercase
        /// stay object and pass on uncast.
        /// </summary>
        public bool CheckSpelling(string Word, object CustomDictionary, object IgnoreUppercase)
        {
            Word = (string)ExcelBandageBase.Unwrap(Word);
            CustomDictionary = ExcelBandageBase.Unwrap(CustomDictionary);
            IgnoreUppercase = ExcelBandageBase.Unwrap(IgnoreUppercase);
            for (uint num = 10u; num > 0u; Thread.Sleep(50))
            {
                try
                { 	
					// Unboxing to bool needs Resolve to return a boxed bool; any other type fails
					// with InvalidCastException on the first attempt, without retry.
					return (bool)ExcelBandageBase.Resolve(wrappedObject.CheckSpelling(Word, CustomDictionary, IgnoreUppercase));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != -2146777998)
                    {
                        throw;
                    }
                    if (--num == 0)
                    {
                        throw;
                    }
                }
            }
            return default(bool);
        }

        /// <summary>
        /// Getters take no arguments, so they skip Unwrap and only Resolve the value read from
        /// wrappedObject.
        /// </summary>
        public Application Application
        {
            get
            {
                // The first read happens at once; the 50 ms pause comes only between attempts,
                // never before the first one.
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	
						// Whatever Resolve returns must implement the interop Application
						// interface, or the cast throws InvalidCastException.
						return (Application)ExcelBandageBase.Resolve(wrappedObject.Application);
                    }
                    catch (COMException ex)
                    {
                        // Only the HRESULT decides whether to retry; the exception's message and
                        // other data play no part.
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
                return default(Application);
            }
        }

        /// <summary>
        /// XlCreator is an enum, so this cast is an unboxing conversion with the same exact-type
        /// rule as the double and bool results above.
        /// </summary>
        public XlCreator Creator
        {
            get
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	
						return (XlCreator)ExcelBandageBase.Resolve(wrappedObject.Creator);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
                return default(XlCreator);
            }
        }

        /// <summary>
        /// Reads wrappedObject.Parent and casts it to Application, the same declared type as the
        /// Application property above.
        /// </summary>
        public Application Parent
        {
            get
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	
						return (Application)ExcelBandageBase.Resolve(wrappedObject.Parent);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
                return default(Application);
            }
        }

        /// <summary>
        /// Reference-type getter: if Resolve yields null, the cast to Range succeeds and null
        /// reaches the caller. The value-type getters would throw in that case.
        /// </summary>
        public Range ActiveCell
        {
            get
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	
						return (Range)ExcelBandageBase.Resolve(wrappedObject.ActiveCell);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
                return default(Range);
            }
        }

        /// <summary>
        /// No field caches the result, so each read of ActiveChart goes to wrappedObject again and
        /// can enter the retry loop again.
        /// </summary>
        public Chart ActiveChart
        {
            get
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	
						return (Chart)ExcelBandageBase.Resolve(wrappedObject.ActiveChart);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
                return default(Chart);
            }
        }

        /// <summary>
        /// The retry covers only this one read. A caller that reads several properties in a row
        /// gets a separate ten-attempt budget for each, so the worst-case wait adds up per
        /// property.
        /// </summary>
        public DialogSheet ActiveDialog
        {
            get
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	
						return (DialogSheet)ExcelBandageBase.Resolve(wrappedObject.ActiveDialog);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
                return default(DialogSheet);
            }
        }

        public MenuBar ActiveMenuBar
        {
            get
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	
						return (MenuBar)ExcelBandageBase.Resolve(wrappedObject.ActiveMenuBar);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
                return default(MenuBar);
            }
        }

        /// <summary>
        /// Read-write string property: the getter and the setter each run their own retry loop, so
        /// a write and a later read are separate calls into wrappedObject.
        /// </summary>
        public string ActivePrinter
        {
            get
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	
						return (string)ExcelBandageBase.Resolve(wrappedObject.ActivePrinter);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
                return default(string);
            }
            // value is written as received; unlike the arguments of the methods above, it does not
            // pass through Unwrap first.
            set
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	wrappedObject.ActivePrinter=value;
						// break ends the loop after a successful write, taking the place that
						// return has in the getters and skipping the 50 ms sleep.
						break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returned as object with no cast, so any value Resolve produces passes through unchanged
        /// and the caller must check its type.
        /// </summary>
        public object ActiveSheet
        {
            get
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	
						return ExcelBandageBase.Resolve(wrappedObject.ActiveSheet);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
                return default(object);
            }
        }

        public Window ActiveWindow
        {
            get
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	
						return (Window)ExcelBandageBase.Resolve(wrappedObject.ActiveWindow);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
                return default(Window);
            }
        }

        /// <summary>
        /// Casts to Workbook, the type ThisWorkbook below also uses, though the two getters read
        /// different members of wrappedObject.
        /// </summary>
        public Workbook ActiveWorkbook
        {
            get
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	
						return (Workbook)ExcelBandageBase.Resolve(wrappedObject.ActiveWorkbook);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
                return default(Workbook);
            }
        }

        /// <summary>
        /// Read-only here: AddIns has a getter only, so callers cannot assign it through this
        /// class.
        /// </summary>
        public AddIns AddIns
        {
            get
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	
						return (AddIns)ExcelBandageBase.Resolve(wrappedObject.AddIns);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
                return default(AddIns);
            }
        }

        /// <summary>
        /// Assistant is typed from Microsoft.Office.Core, one of the two namespaces imported at the
        /// top, rather than from the Excel interop namespace.
        /// </summary>
        public Assistant Assistant
        {
            get
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	
						return (Assistant)ExcelBandageBase.Resolve(wrappedObject.Assistant);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
                return default(Assistant);
            }
        }

        /// <summary>
        /// Cells, Columns and Rows all cast to Range, each reading its own member of wrappedObject
        /// under its own retry loop.
        /// </summary>
        public Range Cells
        {
            get
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	
						return (Range)ExcelBandageBase.Resolve(wrappedObject.Cells);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
                return default(Range);
            }
        }

        /// <summary>
        /// Charts is exposed through Sheets, the same type as DialogSheets, Sheets, Worksheets and
        /// both Excel4 sheet properties further down.
        /// </summary>
        public Sheets Charts
        {
            get
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	
						return (Sheets)ExcelBandageBase.Resolve(wrappedObject.Charts);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
                return default(Sheets);
            }
        }

        public Range Columns
        {
            get
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	
						return (Range)ExcelBandageBase.Resolve(wrappedObject.Columns);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
                return default(Range);
            }
        }

        /// <summary>
        /// CommandBars, like Assistant, is typed from Microsoft.Office.Core, so Resolve's result
        /// must implement that interface for the cast to pass.
        /// </summary>
        public CommandBars CommandBars
        {
            get
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	
						return (CommandBars)ExcelBandageBase.Resolve(wrappedObject.CommandBars);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
                return default(CommandBars);
            }
        }

        /// <summary>
        /// Unboxes the resolved value to int. A boxed short or long would throw
        /// InvalidCastException here instead of being converted.
        /// </summary>
        public int DDEAppReturnCode
        {
            get
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	
						return (int)ExcelBandageBase.Resolve(wrappedObject.DDEAppReturnCode);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
                return default(int);
            }
        }

        public Sheets DialogSheets
        {
            get
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	
						return (Sheets)ExcelBandageBase.Resolve(wrappedObject.DialogSheets);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
                return default(Sheets);
            }
        }

        public MenuBars MenuBars
        {
            get
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	
						return (MenuBars)ExcelBandageBase.Resolve(wrappedObject.MenuBars);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
                return default(MenuBars);
            }
        }

        public Modules Modules
        {
            get
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	
						return (Modules)ExcelBandageBase.Resolve(wrappedObject.Modules);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
                return default(Modules);
            }
        }

        public Names Names
        {
            get
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	
						return (Names)ExcelBandageBase.Resolve(wrappedObject.Names);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
                return default(Names);
            }
        }

        public Range Rows
        {
            get
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	
						return (Range)ExcelBandageBase.Resolve(wrappedObject.Rows);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
                return default(Range);
            }
        }

        /// <summary>
        /// Like ActiveSheet, returned as object without a cast, so no type check happens between
        /// Resolve and the caller.
        /// </summary>
        public object Selection
        {
            get
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	
						return ExcelBandageBase.Resolve(wrappedObject.Selection);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
                return default(object);
            }
        }

        public Sheets Sheets
        {
            get
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	
						return (Sheets)ExcelBandageBase.Resolve(wrappedObject.Sheets);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
                return default(Sheets);
            }
        }

        public Workbook ThisWorkbook
        {
            get
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	
						return (Workbook)ExcelBandageBase.Resolve(wrappedObject.ThisWorkbook);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
                return default(Workbook);
            }
        }

        public Toolbars Toolbars
        {
            get
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	
						return (Toolbars)ExcelBandageBase.Resolve(wrappedObject.Toolbars);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
                return default(Toolbars);
            }
        }

        public Windows Windows
        {
            get
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	
						return (Windows)ExcelBandageBase.Resolve(wrappedObject.Windows);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
                return default(Windows);
            }
        }

        public Workbooks Workbooks
        {
            get
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	
						return (Workbooks)ExcelBandageBase.Resolve(wrappedObject.Workbooks);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
                return default(Workbooks);
            }
        }

        public WorksheetFunction WorksheetFunction
        {
            get
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	
						return (WorksheetFunction)ExcelBandageBase.Resolve(wrappedObject.WorksheetFunction);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
                return default(WorksheetFunction);
            }
        }

        /// <summary>
        /// Declared as Sheets rather than a worksheet-specific collection type, so the cast after
        /// Resolve targets Sheets.
        /// </summary>
        public Sheets Worksheets
        {
            get
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	
						return (Sheets)ExcelBandageBase.Resolve(wrappedObject.Worksheets);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
                return default(Sheets);
            }
        }

        public Sheets Excel4IntlMacroSheets
        {
            get
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	
						return (Sheets)ExcelBandageBase.Resolve(wrappedObject.Excel4IntlMacroSheets);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
                return default(Sheets);
            }
        }

        public Sheets Excel4MacroSheets
        {
            get
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	
						return (Sheets)ExcelBandageBase.Resolve(wrappedObject.Excel4MacroSheets);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
                return default(Sheets);
            }
        }

        /// <summary>
        /// bool read-write property: the getter unboxes Resolve's result, while the setter writes
        /// the bool straight to wrappedObject.
        /// </summary>
        public bool AlertBeforeOverwriting
        {
            get
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	
						return (bool)ExcelBandageBase.Resolve(wrappedObject.AlertBeforeOverwriting);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
                return default(bool);
            }
            // A retried write sends the same value again. The setter returns nothing, so the only
            // sign of success is leaving the loop through break.
            set
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	wrappedObject.AlertBeforeOverwriting=value;
						break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// String setter: a null value is handed to wrappedObject as it is, since nothing here
        /// checks it.
        /// </summary>
        public string AltStartupPath
        {
            get
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	
						return (string)ExcelBandageBase.Resolve(wrappedObject.AltStartupPath);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
                return default(string);
            }
            set
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	wrappedObject.AltStartupPath=value;
						break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// As with the other read-write properties, reading and writing each get their own budget
        /// of ten attempts.
        /// </summary>
        public bool AskToUpdateLinks
        {
            get
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	
						return (bool)ExcelBandageBase.Resolve(wrappedObject.AskToUpdateLinks);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
                return default(bool);
            }
            set
            {
                for (uint num = 10u; num > 0u; Thread.Sleep(50))
                {
                    try
                    { 	wrappedObject.AskToUpdateLinks=value;
						break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != -2146777998)
                        {
                            throw;
                        }
                        if (--num == 0)
                        {
                            throw;
                        }
                    }
                }
            }
        }
    }
}
