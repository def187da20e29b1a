/*
 * Wraps an Excel interop pivot table and forwards each member of Excel.IPivotTable to it, retrying
 * a call when it fails with one particular COM error code. Arguments go through the base class's
 * Unwrap before the call, and results go through Resolve before they are cast to the interface's
 * return type. Each forwarding member runs the same loop: up to ten attempts with a 50 ms sleep
 * between them, then a rethrow of the last COMException once the attempts run out. Any other
 * exception, including a COMException with a different code, leaves at once. WrappedObject must
 * hold a pivot table before any forwarding member is used.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    /// <summary>
    /// Adapter that pairs a single wrapped Excel.IPivotTable with the retry loop. Equality, hashing
    /// and each interface member go to that one object, so two adapters around the same object
    /// behave alike for whatever the wrapped object's own Equals decides. The class keeps no state
    /// of its own beyond the wrapped reference, and the retry counters are locals, so concurrent
    /// calls share no retry state.
    /// </summary>
    public class BandagedIPivotTable : ExcelBandageBase, Excel.IPivotTable
    {
        /// <summary>
        /// The single target of every forwarded call. It stays null until WrappedObject is set, and
        /// any member that touches it before then throws a NullReferenceException that the retry
        /// filter does not catch.
        /// </summary>
        private Excel.IPivotTable wrappedObject;
		/// <summary>
		/// Exposes the target as object for the base class, while the field keeps the typed
		/// interface that the forwarding members call.
		/// </summary>
		public override object WrappedObject {
            get => wrappedObject;
            // The cast throws InvalidCastException for a value that does not implement
            // Excel.IPivotTable, so the field never holds an object of another type; a null value
            // passes the cast and clears the field.
            set => wrappedObject = (Excel.IPivotTable)value;
        }
        
        /// <summary>
        /// Delegates to the wrapped object's Equals after passing the other object through Unwrap,
        /// so the comparison happens on what Unwrap returns and not on the adapter instance that
        /// was handed in.
        /// </summary>
        public override bool Equals(object obj)
        {
			// With no wrapped object set this throws NullReferenceException, and Equals has no
			// retry loop, unlike the interface members below.
			return wrappedObject.Equals(Unwrap(obj));
        }
        
		/// <summary>
		/// Uses the wrapped object's hash so the result agrees with Equals, which also compares
		/// through the wrapped object; an adapter without a wrapped object throws here.
		/// </summary>
		public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        
		/// <summary>
		/// Forwards a connection change. The connection passes through Unwrap once, before the
		/// loop, and the cast back to WorkbookConnection throws InvalidCastException if Unwrap
		/// returns something of another type.
		/// </summary>
		public void ChangeConnection(Excel.WorkbookConnection conn)
        {
			conn = (Excel.WorkbookConnection) Unwrap(conn);
            // The counter starts at 10 and drops by one on each matching failure. Trace: failures
            // one to nine leave it at 9 down to 1 and each sleeps 50 ms; the tenth failure brings
            // it to 0 and rethrows. That is ten attempts at most and about 450 ms of sleeping in
            // total, not counting the time the calls themselves take.
            for(uint retries = 10;; ) {
                try {
                wrappedObject.ChangeConnection(conn);
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    // Rethrowing with a bare throw keeps the original COMException and its stack
                    // trace for the caller. Because the check happens at zero, the unsigned
                    // counter never wraps around below zero.
                    if(--retries==0) {throw;}
                    // Sleeping blocks the calling thread, so a caller on a UI thread stalls for up
                    // to the full retry time.
                    Thread.Sleep(50);
                    // Goes back to the top of the loop and issues the whole call again with the
                    // same arguments, which were prepared once before the loop.
                    continue;
                }
                // Reached only when the call returned without throwing; without this return the
                // empty-condition for loop would run the call again forever.
                return;
            }
        }
        
		/// <summary>
		/// Forwards a pivot cache change. The parameter is typed object, so Unwrap's result is
		/// passed on without a cast and any type check is left to the wrapped call.
		/// </summary>
		public void ChangePivotCache(object PivotCache)
        {
			// Reassigning the parameter means the retries below all reuse this single result and
			// do not call Unwrap again.
			PivotCache = Unwrap(PivotCache);
            for(uint retries = 10;; ) {
                try {
                wrappedObject.ChangePivotCache(PivotCache);
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
                return;
            }
        }
        
		/// <summary>
		/// Forwards AllocateChanges with no arguments. The call is issued again in full on each
		/// matching failure, up to ten times, and it ends on the first success.
		/// </summary>
		public void AllocateChanges()
        {
            for(uint retries = 10;; ) {
                try {
                wrappedObject.AllocateChanges();
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
                return;
            }
        }
        
		/// <summary>
		/// Forwards CommitChanges through the same ten-attempt loop. A COMException with any other
		/// code leaves on the first attempt, because the exception filter lets it pass the catch.
		/// </summary>
		public void CommitChanges()
        {
            for(uint retries = 10;; ) {
                try {
                wrappedObject.CommitChanges();
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
                return;
            }
        }
        
		/// <summary>
		/// Forwards DiscardChanges; like the other void members it leaves the loop through the
		/// return after the try block, not from inside it.
		/// </summary>
		public void DiscardChanges()
        {
            for(uint retries = 10;; ) {
                try {
                wrappedObject.DiscardChanges();
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
                return;
            }
        }
        
		/// <summary>
		/// Forwards RefreshDataSourceValues with no arguments, retrying only the one COM error code
		/// and sleeping 50 ms between attempts.
		/// </summary>
		public void RefreshDataSourceValues()
        {
            for(uint retries = 10;; ) {
                try {
                wrappedObject.RefreshDataSourceValues();
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
                return;
            }
        }
        
		/// <summary>
		/// Forwards the label-repeat setting. The enum is boxed on its way into Unwrap and unboxed
		/// by the cast, so Unwrap has to return a boxed value of exactly this enum type or the cast
		/// throws InvalidCastException before any call is made.
		/// </summary>
		public void RepeatAllLabels(Excel.XlPivotFieldRepeatLabels Repeat)
        {
			// This cast runs outside the retry loop, so an exception from it is never retried.
			Repeat = (Excel.XlPivotFieldRepeatLabels) Unwrap(Repeat);
            for(uint retries = 10;; ) {
                try {
                wrappedObject.RepeatAllLabels(Repeat);
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
                return;
            }
        }
        
		/// <summary>
		/// Looks up a value cell for a row line and a column line. Both arguments are unwrapped
		/// before the loop, and the result goes through Resolve before the cast to PivotValueCell.
		/// </summary>
		public Excel.PivotValueCell PivotValueCell(object rowline, object columnline)
        {
			rowline = Unwrap(rowline);
			columnline = Unwrap(columnline);
            for(uint retries = 10;; ) {
                try {
                // Value-returning members return from inside the try, so Resolve and the cast are
                // retried too if they throw a COMException with the matching code; an
                // InvalidCastException from the cast leaves at once.
                return (Excel.PivotValueCell) Resolve(wrappedObject.PivotValueCell(rowline, columnline));
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        
		/// <summary>
		/// Forwards a drill-down. The item is cast back to PivotItem after Unwrap while the line
		/// stays object, and both values are prepared once before the retry loop.
		/// </summary>
		public void DrillDown(Excel.PivotItem PivotItem, object PivotLine)
        {
			PivotItem = (Excel.PivotItem) Unwrap(PivotItem);
			PivotLine = Unwrap(PivotLine);
            for(uint retries = 10;; ) {
                try {
                wrappedObject.DrillDown(PivotItem, PivotLine);
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
                return;
            }
        }
        
		/// <summary>
		/// Forwards a drill-up with an item, a line and a level name, each passed through Unwrap in
		/// the order declared before the first attempt.
		/// </summary>
		public void DrillUp(Excel.PivotItem PivotItem, object PivotLine, object LevelUniqueName)
        {
			PivotItem = (Excel.PivotItem) Unwrap(PivotItem);
			PivotLine = Unwrap(PivotLine);
			LevelUniqueName = Unwrap(LevelUniqueName);
            for(uint retries = 10;; ) {
                try {
                wrappedObject.DrillUp(PivotItem, PivotLine, LevelUniqueName);
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
                return;
            }
        }
        
		/// <summary>
		/// Forwards a drill to a cube field. The item and the cube field are cast back to their
		/// interface types after Unwrap, so a mismatched result throws InvalidCastException before
		/// the call, outside the retry loop.
		/// </summary>
		public void DrillTo(Excel.PivotItem PivotItem, Excel.CubeField CubeField, object PivotLine)
        {
			PivotItem = (Excel.PivotItem) Unwrap(PivotItem);
			CubeField = (Excel.CubeField) Unwrap(CubeField);
			PivotLine = Unwrap(PivotLine);
            for(uint retries = 10;; ) {
                try {
                wrappedObject.DrillTo(PivotItem, CubeField, PivotLine);
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
                return;
            }
        }
        
		/// <summary>
		/// Forwards Dummy2 with its four object arguments unwrapped, and returns the wrapped result
		/// through Resolve without any cast, so the caller receives whatever Resolve produces.
		/// </summary>
		public object Dummy2(object Arg1, object Arg2, object Arg3, object Arg4)
        {
			Arg1 = Unwrap(Arg1);
			Arg2 = Unwrap(Arg2);
			Arg3 = Unwrap(Arg3);
			Arg4 = Unwrap(Arg4);
            for(uint retries = 10;; ) {
                try {
                return Resolve(wrappedObject.Dummy2(Arg1, Arg2, Arg3, Arg4));
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        
		/// <summary>
		/// Forwards Update with no arguments through the ten-attempt loop.
		/// </summary>
		public void Update()
        {
            for(uint retries = 10;; ) {
                try {
                wrappedObject.Update();
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
                return;
            }
        }
        
		/// <summary>
		/// Forwards a format choice. As with the other enum parameters, the value is boxed for
		/// Unwrap and unboxed by the cast, which needs a boxed value of this exact enum type.
		/// </summary>
		public void Format(Excel.XlPivotFormatType Format)
        {
			Format = (Excel.XlPivotFormatType) Unwrap(Format);
            for(uint retries = 10;; ) {
                try {
                wrappedObject.Format(Format);
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
                return;
            }
        }
        
		/// <summary>
		/// Forwards a selection request. Name is cast back to string after Unwrap, and a null stays
		/// null through that reference cast; Mode is unboxed back to its enum, and UseStandardName
		/// stays object.
		/// </summary>
		public void PivotSelect(string Name, Excel.XlPTSelectionMode Mode, object UseStandardName)
        {
			Name = (string) Unwrap(Name);
			Mode = (Excel.XlPTSelectionMode) Unwrap(Mode);
			UseStandardName = Unwrap(UseStandardName);
            for(uint retries = 10;; ) {
                try {
                wrappedObject.PivotSelect(Name, Mode, UseStandardName);
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
                return;
            }
        }
        
		/// <summary>
		/// Reads pivot data with a data field and up to fourteen field and item pairs. All
		/// twenty-nine arguments are unwrapped once in parameter order before the loop, and the
		/// result is cast to Range after Resolve.
		/// </summary>
		public Excel.Range GetPivotData(object DataField, object Field1, object Item1, object Field2, object Item2, object Field3, object Item3, object Field4, object Item4, object Field5, object Item5, object Field6, object Item6, object Field7, object Item7, object Field8, object Item8, object Field9, object Item9, object Field10, object Item10, object Field11, object Item11, object Field12, object Item12, object Field13, object Item13, object Field14, object Item14)
        {
			// Each argument gets its own Unwrap call, so the Unwrap calls here run once per call,
			// twenty-nine in all, regardless of how many retries follow.
			DataField = Unwrap(DataField);
			Field1 = Unwrap(Field1);
			Item1 = Unwrap(Item1);
			Field2 = Unwrap(Field2);
			Item2 = Unwrap(Item2);
			Field3 = Unwrap(Field3);
			Item3 = Unwrap(Item3);
			Field4 = Unwrap(Field4);
			Item4 = Unwrap(Item4);
			Field5 = Unwrap(Field5);
			Item5 = Unwrap(Item5);
			Field6 = Unwrap(Field6);
			Item6 = Unwrap(Item6);
			Field7 = Unwrap(Field7);
			Item7 = Unwrap(Item7);
			Field8 = Unwrap(Field8);
			Item8 = Unwrap(Item8);
			Field9 = Unwrap(Field9);
			Item9 = Unwrap(Item9);
			Field10 = Unwrap(Field10);
			Item10 = Unwrap(Item10);
			Field11 = Unwrap(Field11);
			Item11 = Unwrap(Item11);
			Field12 = Unwrap(Field12);
			Item12 = Unwrap(Item12);
			Field13 = Unwrap(Field13);
			Item13 = Unwrap(Item13);
			Field14 = Unwrap(Field14);
			Item14 = Unwrap(Item14);
            for(uint retries = 10;; ) {
                try {
                // A null from Resolve passes the Range cast as null; any other result that is not
                // a Range throws InvalidCastException, which is not retried.
                return (Excel.Range) Resolve(wrappedObject.GetPivotData(DataField, Field1, Item1, Field2, Item2, Field3, Item3, Field4, Item4, Field5, Item5, Field6, Item6, Field7, Item7, Field8, Item8, Field9, Item9, Field10, Item10, Field11, Item11, Field12, Item12, Field13, Item13, Field14, Item14));
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        
		/// <summary>
		/// Adds a data field from a field, a caption and a function argument, all unwrapped first,
		/// and casts the resolved result to PivotField.
		/// </summary>
		public Excel.PivotField AddDataField(object Field, object Caption, object Function)
        {
			Field = Unwrap(Field);
			Caption = Unwrap(Caption);
			Function = Unwrap(Function);
            for(uint retries = 10;; ) {
                try {
                return (Excel.PivotField) Resolve(wrappedObject.AddDataField(Field, Caption, Function));
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        
		/// <summary>
		/// Forwards Dummy15 with thirty object arguments, each unwrapped once in order before the
		/// loop, and returns Resolve's result uncast.
		/// </summary>
		public object Dummy15(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
			Arg1 = Unwrap(Arg1);
			Arg2 = Unwrap(Arg2);
			Arg3 = Unwrap(Arg3);
			Arg4 = Unwrap(Arg4);
			Arg5 = Unwrap(Arg5);
			Arg6 = Unwrap(Arg6);
			Arg7 = Unwrap(Arg7);
			Arg8 = Unwrap(Arg8);
			Arg9 = Unwrap(Arg9);
			Arg10 = Unwrap(Arg10);
			Arg11 = Unwrap(Arg11);
			Arg12 = Unwrap(Arg12);
			Arg13 = Unwrap(Arg13);
			Arg14 = Unwrap(Arg14);
			Arg15 = Unwrap(Arg15);
			Arg16 = Unwrap(Arg16);
			Arg17 = Unwrap(Arg17);
			Arg18 = Unwrap(Arg18);
			Arg19 = Unwrap(Arg19);
			Arg20 = Unwrap(Arg20);
			Arg21 = Unwrap(Arg21);
			Arg22 = Unwrap(Arg22);
			Arg23 = Unwrap(Arg23);
			Arg24 = Unwrap(Arg24);
			Arg25 = Unwrap(Arg25);
			Arg26 = Unwrap(Arg26);
			Arg27 = Unwrap(Arg27);
			Arg28 = Unwrap(Arg28);
			Arg29 = Unwrap(Arg29);
			Arg30 = Unwrap(Arg30);
            // Thirty prepared values are reused by every attempt, so a retry costs one more COM
            // call and no more Unwrap calls.
            for(uint retries = 10;; ) {
                try {
                return Resolve(wrappedObject.Dummy15(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        
		/// <summary>
		/// Forwards a cube file request. File is cast to string after Unwrap and the other four
		/// arguments stay object; the resolved result is cast to string, where a null passes and a
		/// non-string throws InvalidCastException.
		/// </summary>
		public string CreateCubeFile(string File, object Measures, object Levels, object Members, object Properties)
        {
			File = (string) Unwrap(File);
			Measures = Unwrap(Measures);
			Levels = Unwrap(Levels);
			Members = Unwrap(Members);
			Properties = Unwrap(Properties);
            for(uint retries = 10;; ) {
                try {
                return (string) Resolve(wrappedObject.CreateCubeFile(File, Measures, Levels, Members, Properties));
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        
		/// <summary>
		/// Forwards ClearTable with no arguments; a matching failure on all ten attempts rethrows
		/// the last exception.
		/// </summary>
		public void ClearTable()
        {
            for(uint retries = 10;; ) {
                try {
                wrappedObject.ClearTable();
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
                return;
            }
        }
        
		/// <summary>
		/// Forwards a row layout choice; the enum is unboxed from Unwrap's result before the loop
		/// begins.
		/// </summary>
		public void RowAxisLayout(Excel.XlLayoutRowType RowLayout)
        {
			RowLayout = (Excel.XlLayoutRowType) Unwrap(RowLayout);
            for(uint retries = 10;; ) {
                try {
                wrappedObject.RowAxisLayout(RowLayout);
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
                return;
            }
        }
        
		/// <summary>
		/// Forwards a subtotal location, unboxed from Unwrap's result into the interop enum exactly
		/// as the interface spells that type.
		/// </summary>
		public void SubtotalLocation(Excel.XlSubtototalLocationType Location)
        {
			Location = (Excel.XlSubtototalLocationType) Unwrap(Location);
            for(uint retries = 10;; ) {
                try {
                wrappedObject.SubtotalLocation(Location);
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
                return;
            }
        }
        
		/// <summary>
		/// Forwards ClearAllFilters through the retry loop with no arguments to prepare.
		/// </summary>
		public void ClearAllFilters()
        {
            for(uint retries = 10;; ) {
                try {
                wrappedObject.ClearAllFilters();
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
                return;
            }
        }
        
		/// <summary>
		/// Forwards a flag. The bool is boxed into Unwrap and unboxed by the cast, so Unwrap must
		/// return a boxed bool; a null result makes the unboxing throw NullReferenceException.
		/// </summary>
		public void ConvertToFormulas(bool ConvertFilters)
        {
			ConvertFilters = (bool) Unwrap(ConvertFilters);
            for(uint retries = 10;; ) {
                try {
                wrappedObject.ConvertToFormulas(ConvertFilters);
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
                return;
            }
        }
        
		/// <summary>
		/// Adds row, column and page fields. The four arguments are unwrapped before the loop, and
		/// Resolve's result is returned as object without a cast.
		/// </summary>
		public object AddFields(object RowFields, object ColumnFields, object PageFields, object AddToTable)
        {
			RowFields = Unwrap(RowFields);
			ColumnFields = Unwrap(ColumnFields);
			PageFields = Unwrap(PageFields);
			AddToTable = Unwrap(AddToTable);
            for(uint retries = 10;; ) {
                try {
                return Resolve(wrappedObject.AddFields(RowFields, ColumnFields, PageFields, AddToTable));
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        
		/// <summary>
		/// Forwards ShowPages with one unwrapped argument and returns Resolve's result uncast.
		/// </summary>
		public object ShowPages(object PageField)
        {
			PageField = Unwrap(PageField);
            for(uint retries = 10;; ) {
                try {
                return Resolve(wrappedObject.ShowPages(PageField));
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        
		/// <summary>
		/// Looks up pivot fields by an index that is unwrapped first; the result stays object, so
		/// the caller casts it as needed for a single field or a collection.
		/// </summary>
		public object PivotFields(object Index)
        {
			Index = Unwrap(Index);
            for(uint retries = 10;; ) {
                try {
                return Resolve(wrappedObject.PivotFields(Index));
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        
		/// <summary>
		/// Forwards a table refresh. The resolved result is unboxed to bool, so a null result
		/// throws NullReferenceException and a non-bool throws InvalidCastException; neither is
		/// retried.
		/// </summary>
		public bool RefreshTable()
        {
            for(uint retries = 10;; ) {
                try {
                return (bool) Resolve(wrappedObject.RefreshTable());
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        
		/// <summary>
		/// Returns the calculated fields collection, cast to CalculatedFields after Resolve.
		/// </summary>
		public Excel.CalculatedFields CalculatedFields()
        {
            for(uint retries = 10;; ) {
                try {
                return (Excel.CalculatedFields) Resolve(wrappedObject.CalculatedFields());
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        
		/// <summary>
		/// Reads a value by name. The name is cast to string after Unwrap; the result is unboxed to
		/// double, which succeeds only for a boxed double, so a boxed int from Resolve would throw
		/// InvalidCastException.
		/// </summary>
		public double GetData(string Name)
        {
			Name = (string) Unwrap(Name);
            for(uint retries = 10;; ) {
                try {
                return (double) Resolve(wrappedObject.GetData(Name));
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        
		/// <summary>
		/// Forwards ListFormulas with no arguments through the ten-attempt loop.
		/// </summary>
		public void ListFormulas()
        {
            for(uint retries = 10;; ) {
                try {
                wrappedObject.ListFormulas();
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
                return;
            }
        }
        
		/// <summary>
		/// Returns the pivot cache cast to PivotCache after Resolve. It is a method here because
		/// the interface declares it as one.
		/// </summary>
		public Excel.PivotCache PivotCache()
        {
            for(uint retries = 10;; ) {
                try {
                return (Excel.PivotCache) Resolve(wrappedObject.PivotCache());
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        
		/// <summary>
		/// Forwards the wizard call with sixteen optional-style object arguments, each unwrapped
		/// once in declared order, and retries the whole call on the matching error code.
		/// </summary>
		public void PivotTableWizard(object SourceType, object SourceData, object TableDestination, object TableName, object RowGrand, object ColumnGrand, object SaveData, object HasAutoFormat, object AutoPage, object Reserved, object BackgroundQuery, object OptimizeCache, object PageFieldOrder, object PageFieldWrapCount, object ReadData, object Connection)
        {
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
            for(uint retries = 10;; ) {
                try {
                // All sixteen values go to the call in the same order as the parameters;
                // reordering them here would shift every argument into the wrong slot of the COM
                // call.
                wrappedObject.PivotTableWizard(SourceType, SourceData, TableDestination, TableName, RowGrand, ColumnGrand, SaveData, HasAutoFormat, AutoPage, Reserved, BackgroundQuery, OptimizeCache, PageFieldOrder, PageFieldWrapCount, ReadData, Connection);
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
                return;
            }
        }
        
		/// <summary>
		/// Forwards the two-argument selection call; Name keeps a null through its string cast and
		/// Mode is unboxed to its enum before the loop.
		/// </summary>
		public void _PivotSelect(string Name, Excel.XlPTSelectionMode Mode)
        {
			Name = (string) Unwrap(Name);
			Mode = (Excel.XlPTSelectionMode) Unwrap(Mode);
            for(uint retries = 10;; ) {
                try {
                wrappedObject._PivotSelect(Name, Mode);
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
                return;
            }
        }
        
		/// <summary>
		/// Read-only accessor. The retry loop sits inside the getter, so each read of Application
		/// may make up to ten COM calls before it returns or throws.
		/// </summary>
		public Excel.Application Application {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (Excel.Application) Resolve(wrappedObject.Application);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }
        
		/// <summary>
		/// Returns the creator code. The resolved result is unboxed to XlCreator, so it must be a
		/// boxed value of that enum type.
		/// </summary>
		public Excel.XlCreator Creator {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (Excel.XlCreator) Resolve(wrappedObject.Creator);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }
        
		/// <summary>
		/// Returns the parent as object after Resolve, with no cast, so the caller decides the
		/// parent's type.
		/// </summary>
		public object Parent {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return Resolve(wrappedObject.Parent);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }
        
		/// <summary>
		/// Read-write grand-total flag. Both accessors retry separately: a read and a write each
		/// get their own ten attempts.
		/// </summary>
		public bool ColumnGrand {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.ColumnGrand);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Setters send the value to the wrapped property and leave through break after a
            // successful assignment; the value itself is not passed through Unwrap here.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.ColumnGrand = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    // The break ends the infinite loop on success, and without it the assignment
                    // would repeat endlessly.
                    break;
                }
            }
        }
        
		/// <summary>
		/// Returns the column range cast to Range after Resolve; a null result passes through as
		/// null.
		/// </summary>
		public Excel.Range ColumnRange {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (Excel.Range) Resolve(wrappedObject.ColumnRange);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }
        
		/// <summary>
		/// Returns the data body range, with Resolve and the cast inside the retry loop.
		/// </summary>
		public Excel.Range DataBodyRange {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (Excel.Range) Resolve(wrappedObject.DataBodyRange);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }
        
		/// <summary>
		/// Returns the data label range, cast to Range after Resolve.
		/// </summary>
		public Excel.Range DataLabelRange {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (Excel.Range) Resolve(wrappedObject.DataLabelRange);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }
        
		/// <summary>
		/// Read-write default string. The getter's string cast lets a null through and throws
		/// InvalidCastException for any non-string result.
		/// </summary>
		public string _Default {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (string) Resolve(wrappedObject._Default);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Assigns the string to the wrapped property, retrying only on the matching COM error
            // code.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject._Default = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write auto-format flag; the getter unboxes Resolve's result to bool.
		/// </summary>
		public bool HasAutoFormat {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.HasAutoFormat);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the flag straight to the wrapped property inside the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.HasAutoFormat = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write inner-detail string, cast to string on read.
		/// </summary>
		public string InnerDetail {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (string) Resolve(wrappedObject.InnerDetail);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Assigns the inner-detail string, with up to ten attempts.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.InnerDetail = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write table name; the getter returns Resolve's result cast to string.
		/// </summary>
		public string Name {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (string) Resolve(wrappedObject.Name);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Assigns a new name through the retry loop; a COMException with any other code leaves
            // on the first attempt.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.Name = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Returns the page range cast to Range after Resolve.
		/// </summary>
		public Excel.Range PageRange {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (Excel.Range) Resolve(wrappedObject.PageRange);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }
        
		/// <summary>
		/// Returns the page range cells cast to Range after Resolve.
		/// </summary>
		public Excel.Range PageRangeCells {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (Excel.Range) Resolve(wrappedObject.PageRangeCells);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }
        
		/// <summary>
		/// Returns the refresh date. The cast unboxes Resolve's result, so it must be a boxed
		/// DateTime, and a null result throws NullReferenceException.
		/// </summary>
		public DateTime RefreshDate {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (DateTime) Resolve(wrappedObject.RefreshDate);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }
        
		/// <summary>
		/// Returns the refresh name as a string after Resolve.
		/// </summary>
		public string RefreshName {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (string) Resolve(wrappedObject.RefreshName);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }
        
		/// <summary>
		/// Read-write row grand-total flag, unboxed to bool on read.
		/// </summary>
		public bool RowGrand {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.RowGrand);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the row grand-total flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.RowGrand = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Returns the row range cast to Range after Resolve.
		/// </summary>
		public Excel.Range RowRange {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (Excel.Range) Resolve(wrappedObject.RowRange);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }
        
		/// <summary>
		/// Read-write save-data flag; the getter unboxes to bool.
		/// </summary>
		public bool SaveData {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.SaveData);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the save-data flag with up to ten attempts.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.SaveData = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write source data typed object. The getter returns Resolve's result without any
		/// cast.
		/// </summary>
		public object SourceData {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return Resolve(wrappedObject.SourceData);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Assigns the value as given to the wrapped property inside the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.SourceData = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Returns the first table range cast to Range after Resolve.
		/// </summary>
		public Excel.Range TableRange1 {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (Excel.Range) Resolve(wrappedObject.TableRange1);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }
        
		/// <summary>
		/// Returns the second table range cast to Range after Resolve.
		/// </summary>
		public Excel.Range TableRange2 {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (Excel.Range) Resolve(wrappedObject.TableRange2);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }
        
		/// <summary>
		/// Read-write value string; the getter's string cast lets a null through.
		/// </summary>
		public string Value {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (string) Resolve(wrappedObject.Value);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Assigns the value string through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.Value = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write cache index. The getter unboxes to int, so a result boxed as another numeric
		/// type throws InvalidCastException even when the number would fit.
		/// </summary>
		public int CacheIndex {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (int) Resolve(wrappedObject.CacheIndex);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the index to the wrapped property with up to ten attempts.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.CacheIndex = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write flag, unboxed to bool on read.
		/// </summary>
		public bool DisplayErrorString {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.DisplayErrorString);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.DisplayErrorString = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write flag, unboxed to bool on read.
		/// </summary>
		public bool DisplayNullString {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.DisplayNullString);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.DisplayNullString = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write drill-down flag; reads unbox Resolve's result to bool.
		/// </summary>
		public bool EnableDrilldown {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.EnableDrilldown);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the drill-down flag, retrying only the matching COM error code.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.EnableDrilldown = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write field dialog flag, unboxed to bool on read.
		/// </summary>
		public bool EnableFieldDialog {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.EnableFieldDialog);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the field dialog flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.EnableFieldDialog = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write wizard flag, unboxed to bool on read.
		/// </summary>
		public bool EnableWizard {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.EnableWizard);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the wizard flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.EnableWizard = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write error string, cast to string on read.
		/// </summary>
		public string ErrorString {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (string) Resolve(wrappedObject.ErrorString);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Assigns the error string with up to ten attempts.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.ErrorString = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write manual-update flag; a read and a write each run their own retry loop, so a
		/// toggle takes two independent sequences of attempts.
		/// </summary>
		public bool ManualUpdate {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.ManualUpdate);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the manual-update flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.ManualUpdate = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write merge-labels flag, unboxed to bool on read.
		/// </summary>
		public bool MergeLabels {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.MergeLabels);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the merge-labels flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.MergeLabels = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write null string, cast to string on read.
		/// </summary>
		public string NullString {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (string) Resolve(wrappedObject.NullString);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Assigns the null string through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.NullString = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Returns the pivot formulas collection cast to PivotFormulas after Resolve.
		/// </summary>
		public Excel.PivotFormulas PivotFormulas {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (Excel.PivotFormulas) Resolve(wrappedObject.PivotFormulas);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }
        
		/// <summary>
		/// Read-write flag for hidden page items, unboxed to bool on read.
		/// </summary>
		public bool SubtotalHiddenPageItems {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.SubtotalHiddenPageItems);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.SubtotalHiddenPageItems = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write page field order, unboxed to int on read; it needs a boxed int exactly.
		/// </summary>
		public int PageFieldOrder {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (int) Resolve(wrappedObject.PageFieldOrder);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the order value through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.PageFieldOrder = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write page field style, cast to string on read.
		/// </summary>
		public string PageFieldStyle {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (string) Resolve(wrappedObject.PageFieldStyle);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Assigns the style string through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.PageFieldStyle = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write wrap count, unboxed to int on read.
		/// </summary>
		public int PageFieldWrapCount {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (int) Resolve(wrappedObject.PageFieldWrapCount);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the wrap count through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.PageFieldWrapCount = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write preserve-formatting flag, unboxed to bool on read.
		/// </summary>
		public bool PreserveFormatting {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.PreserveFormatting);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.PreserveFormatting = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write selection string, cast to string on read.
		/// </summary>
		public string PivotSelection {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (string) Resolve(wrappedObject.PivotSelection);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Assigns the selection string through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.PivotSelection = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write selection mode. The getter unboxes to XlPTSelectionMode, so the result must
		/// be a boxed value of that enum.
		/// </summary>
		public Excel.XlPTSelectionMode SelectionMode {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (Excel.XlPTSelectionMode) Resolve(wrappedObject.SelectionMode);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the enum value directly to the wrapped property, retrying on the matching
            // code.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.SelectionMode = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write table style name, cast to string on read.
		/// </summary>
		public string TableStyle {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (string) Resolve(wrappedObject.TableStyle);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Assigns the style name through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.TableStyle = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write tag string, cast to string on read.
		/// </summary>
		public string Tag {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (string) Resolve(wrappedObject.Tag);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Assigns the tag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.Tag = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write vacated style string, cast to string on read.
		/// </summary>
		public string VacatedStyle {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (string) Resolve(wrappedObject.VacatedStyle);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Assigns the vacated style through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.VacatedStyle = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write print-titles flag, unboxed to bool on read.
		/// </summary>
		public bool PrintTitles {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.PrintTitles);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.PrintTitles = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Returns the cube fields collection cast to CubeFields after Resolve.
		/// </summary>
		public Excel.CubeFields CubeFields {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (Excel.CubeFields) Resolve(wrappedObject.CubeFields);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }
        
		/// <summary>
		/// Read-write grand total label, cast to string on read.
		/// </summary>
		public string GrandTotalName {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (string) Resolve(wrappedObject.GrandTotalName);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Assigns the label through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.GrandTotalName = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write small-grid flag, unboxed to bool on read.
		/// </summary>
		public bool SmallGrid {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.SmallGrid);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.SmallGrid = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write flag for repeating items on printed pages, unboxed to bool on read.
		/// </summary>
		public bool RepeatItemsOnEachPrintedPage {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.RepeatItemsOnEachPrintedPage);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.RepeatItemsOnEachPrintedPage = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write totals annotation flag, unboxed to bool on read.
		/// </summary>
		public bool TotalsAnnotation {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.TotalsAnnotation);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.TotalsAnnotation = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write standard selection string, cast to string on read.
		/// </summary>
		public string PivotSelectionStandard {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (string) Resolve(wrappedObject.PivotSelectionStandard);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Assigns the selection string through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.PivotSelectionStandard = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Returns the data pivot field cast to PivotField after Resolve.
		/// </summary>
		public Excel.PivotField DataPivotField {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (Excel.PivotField) Resolve(wrappedObject.DataPivotField);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }
        
		/// <summary>
		/// Read-write value-editing flag, unboxed to bool on read.
		/// </summary>
		public bool EnableDataValueEditing {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.EnableDataValueEditing);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.EnableDataValueEditing = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-only MDX string, cast to string after Resolve; there is no setter to retry.
		/// </summary>
		public string MDX {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (string) Resolve(wrappedObject.MDX);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }
        
		/// <summary>
		/// Read-write flag for calculated members, unboxed to bool on read.
		/// </summary>
		public bool ViewCalculatedMembers {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.ViewCalculatedMembers);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.ViewCalculatedMembers = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Returns the calculated members collection cast to CalculatedMembers after Resolve.
		/// </summary>
		public Excel.CalculatedMembers CalculatedMembers {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (Excel.CalculatedMembers) Resolve(wrappedObject.CalculatedMembers);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }
        
		/// <summary>
		/// Read-write immediate-items flag, unboxed to bool on read.
		/// </summary>
		public bool DisplayImmediateItems {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.DisplayImmediateItems);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.DisplayImmediateItems = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write field-list flag, unboxed to bool on read.
		/// </summary>
		public bool EnableFieldList {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.EnableFieldList);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.EnableFieldList = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write visual totals flag, unboxed to bool on read.
		/// </summary>
		public bool VisualTotals {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.VisualTotals);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.VisualTotals = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write flag for the multiple-item page label, unboxed to bool on read.
		/// </summary>
		public bool ShowPageMultipleItemLabel {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.ShowPageMultipleItemLabel);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.ShowPageMultipleItemLabel = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-only version, unboxed to XlPivotTableVersionList after Resolve.
		/// </summary>
		public Excel.XlPivotTableVersionList Version {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (Excel.XlPivotTableVersionList) Resolve(wrappedObject.Version);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }
        
		/// <summary>
		/// Read-write empty-row flag, unboxed to bool on read.
		/// </summary>
		public bool DisplayEmptyRow {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.DisplayEmptyRow);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.DisplayEmptyRow = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write empty-column flag, unboxed to bool on read.
		/// </summary>
		public bool DisplayEmptyColumn {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.DisplayEmptyColumn);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.DisplayEmptyColumn = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write flag for cell background taken from OLAP, unboxed to bool on read.
		/// </summary>
		public bool ShowCellBackgroundFromOLAP {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.ShowCellBackgroundFromOLAP);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.ShowCellBackgroundFromOLAP = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Returns the column axis cast to PivotAxis after Resolve.
		/// </summary>
		public Excel.PivotAxis PivotColumnAxis {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (Excel.PivotAxis) Resolve(wrappedObject.PivotColumnAxis);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }
        
		/// <summary>
		/// Returns the row axis cast to PivotAxis after Resolve.
		/// </summary>
		public Excel.PivotAxis PivotRowAxis {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (Excel.PivotAxis) Resolve(wrappedObject.PivotRowAxis);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }
        
		/// <summary>
		/// Read-write flag for showing drill indicators, unboxed to bool on read.
		/// </summary>
		public bool ShowDrillIndicators {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.ShowDrillIndicators);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.ShowDrillIndicators = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write flag for printing drill indicators, unboxed to bool on read.
		/// </summary>
		public bool PrintDrillIndicators {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.PrintDrillIndicators);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.PrintDrillIndicators = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write flag for member property tooltips, unboxed to bool on read.
		/// </summary>
		public bool DisplayMemberPropertyTooltips {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.DisplayMemberPropertyTooltips);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.DisplayMemberPropertyTooltips = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write flag for context tooltips, unboxed to bool on read.
		/// </summary>
		public bool DisplayContextTooltips {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.DisplayContextTooltips);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.DisplayContextTooltips = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write compact row indent, unboxed to int on read, which needs a boxed int exactly.
		/// </summary>
		public int CompactRowIndent {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (int) Resolve(wrappedObject.CompactRowIndent);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the indent through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.CompactRowIndent = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write default row layout, unboxed to XlLayoutRowType on read; it is the same enum
		/// that RowAxisLayout takes as a method argument.
		/// </summary>
		public Excel.XlLayoutRowType LayoutRowDefault {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (Excel.XlLayoutRowType) Resolve(wrappedObject.LayoutRowDefault);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the layout value directly, without the Unwrap step that RowAxisLayout applies
            // to its argument.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.LayoutRowDefault = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write field captions flag, unboxed to bool on read.
		/// </summary>
		public bool DisplayFieldCaptions {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.DisplayFieldCaptions);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.DisplayFieldCaptions = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Returns the active filters collection cast to PivotFilters after Resolve.
		/// </summary>
		public Excel.PivotFilters ActiveFilters {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (Excel.PivotFilters) Resolve(wrappedObject.ActiveFilters);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }
        
		/// <summary>
		/// Read-write in-grid drop zones flag, unboxed to bool on read.
		/// </summary>
		public bool InGridDropZones {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.InGridDropZones);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.InGridDropZones = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write table style typed object; the getter returns Resolve's result uncast, unlike
		/// TableStyle, which casts to string.
		/// </summary>
		public object TableStyle2 {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return Resolve(wrappedObject.TableStyle2);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Assigns the object value as given through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.TableStyle2 = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write last-column style flag, unboxed to bool on read.
		/// </summary>
		public bool ShowTableStyleLastColumn {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.ShowTableStyleLastColumn);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.ShowTableStyleLastColumn = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write row-stripes flag, unboxed to bool on read.
		/// </summary>
		public bool ShowTableStyleRowStripes {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.ShowTableStyleRowStripes);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.ShowTableStyleRowStripes = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write column-stripes flag, unboxed to bool on read.
		/// </summary>
		public bool ShowTableStyleColumnStripes {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.ShowTableStyleColumnStripes);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.ShowTableStyleColumnStripes = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write row-headers flag, unboxed to bool on read.
		/// </summary>
		public bool ShowTableStyleRowHeaders {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.ShowTableStyleRowHeaders);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.ShowTableStyleRowHeaders = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write column-headers flag, unboxed to bool on read.
		/// </summary>
		public bool ShowTableStyleColumnHeaders {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.ShowTableStyleColumnHeaders);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.ShowTableStyleColumnHeaders = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write multiple-filters flag, unboxed to bool on read.
		/// </summary>
		public bool AllowMultipleFilters {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.AllowMultipleFilters);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.AllowMultipleFilters = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write compact row header text, cast to string on read.
		/// </summary>
		public string CompactLayoutRowHeader {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (string) Resolve(wrappedObject.CompactLayoutRowHeader);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Assigns the header text through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.CompactLayoutRowHeader = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write compact column header text, cast to string on read.
		/// </summary>
		public string CompactLayoutColumnHeader {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (string) Resolve(wrappedObject.CompactLayoutColumnHeader);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Assigns the header text through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.CompactLayoutColumnHeader = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write field list sort flag, unboxed to bool on read.
		/// </summary>
		public bool FieldListSortAscending {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.FieldListSortAscending);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.FieldListSortAscending = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write custom-list sort flag, unboxed to bool on read.
		/// </summary>
		public bool SortUsingCustomLists {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.SortUsingCustomLists);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.SortUsingCustomLists = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write location string, cast to string on read.
		/// </summary>
		public string Location {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (string) Resolve(wrappedObject.Location);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Assigns the location string through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.Location = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write writeback flag, unboxed to bool on read.
		/// </summary>
		public bool EnableWriteback {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.EnableWriteback);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.EnableWriteback = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write allocation setting, unboxed to XlAllocation on read.
		/// </summary>
		public Excel.XlAllocation Allocation {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (Excel.XlAllocation) Resolve(wrappedObject.Allocation);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the enum value through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.Allocation = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write allocation value setting, unboxed to XlAllocationValue on read.
		/// </summary>
		public Excel.XlAllocationValue AllocationValue {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (Excel.XlAllocationValue) Resolve(wrappedObject.AllocationValue);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the enum value through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.AllocationValue = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write allocation method, unboxed to XlAllocationMethod on read.
		/// </summary>
		public Excel.XlAllocationMethod AllocationMethod {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (Excel.XlAllocationMethod) Resolve(wrappedObject.AllocationMethod);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the enum value through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.AllocationMethod = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write allocation weight expression, cast to string on read.
		/// </summary>
		public string AllocationWeightExpression {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (string) Resolve(wrappedObject.AllocationWeightExpression);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Assigns the expression string through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.AllocationWeightExpression = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Returns the change list cast to PivotTableChangeList after Resolve.
		/// </summary>
		public Excel.PivotTableChangeList ChangeList {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (Excel.PivotTableChangeList) Resolve(wrappedObject.ChangeList);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }
        
		/// <summary>
		/// Returns the slicers collection cast to Slicers after Resolve.
		/// </summary>
		public Excel.Slicers Slicers {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (Excel.Slicers) Resolve(wrappedObject.Slicers);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }
        
		/// <summary>
		/// Read-write alternative text, cast to string on read.
		/// </summary>
		public string AlternativeText {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (string) Resolve(wrappedObject.AlternativeText);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Assigns the text through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.AlternativeText = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write summary text, cast to string on read.
		/// </summary>
		public string Summary {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (string) Resolve(wrappedObject.Summary);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Assigns the summary through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.Summary = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write visual totals flag for sets, unboxed to bool on read.
		/// </summary>
		public bool VisualTotalsForSets {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.VisualTotalsForSets);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.VisualTotalsForSets = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write values-row flag, unboxed to bool on read.
		/// </summary>
		public bool ShowValuesRow {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.ShowValuesRow);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.ShowValuesRow = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-write flag for calculated members in filters, unboxed to bool on read.
		/// </summary>
		public bool CalculatedMembersInFilters {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.CalculatedMembersInFilters);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
            // Writes the flag through the retry loop.
            set {
                for(uint retries = 10;; ) {
                    try {
                    wrappedObject.CalculatedMembersInFilters = value;
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                    break;
                }
            }
        }
        
		/// <summary>
		/// Read-only hidden flag, unboxed to bool after Resolve.
		/// </summary>
		public bool Hidden {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (bool) Resolve(wrappedObject.Hidden);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }
        
		/// <summary>
		/// Returns the chart shape cast to Shape after Resolve; a null result passes the cast as
		/// null.
		/// </summary>
		public Excel.Shape PivotChart {
            get {
                for(uint retries = 10;; ) {
                    try {
                    return (Excel.Shape) Resolve(wrappedObject.PivotChart);
                    } catch(COMException e) when (e.ErrorCode == -2146777998) {
                        if(--retries==0) {throw;}
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }
		
		/// <summary>
		/// Indexed read of the column fields. C# exposes a COM property that takes a parameter as a
		/// get_ method, so this is a method with the index unwrapped first and the result returned
		/// uncast.
		/// </summary>
		public object get_ColumnFields(object Index)
        {
			Index = Unwrap(Index);
            for(uint retries = 10;; ) {
                try {
                return Resolve(wrappedObject.get_ColumnFields(Index));
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
		
		/// <summary>
		/// Indexed read of the data fields; the index is unwrapped once, and the result stays
		/// object so it can be a single field or a collection.
		/// </summary>
		public object get_DataFields(object Index)
        {
			Index = Unwrap(Index);
            for(uint retries = 10;; ) {
                try {
                return Resolve(wrappedObject.get_DataFields(Index));
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
		
		/// <summary>
		/// Indexed read of the hidden fields with the same unwrap-then-retry pattern and an uncast
		/// result.
		/// </summary>
		public object get_HiddenFields(object Index)
        {
			Index = Unwrap(Index);
            for(uint retries = 10;; ) {
                try {
                return Resolve(wrappedObject.get_HiddenFields(Index));
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
		
		/// <summary>
		/// Indexed read of the page fields; the index goes through Unwrap once before the loop.
		/// </summary>
		public object get_PageFields(object Index)
        {
			Index = Unwrap(Index);
            for(uint retries = 10;; ) {
                try {
                return Resolve(wrappedObject.get_PageFields(Index));
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
		
		/// <summary>
		/// Indexed read of the row fields; the result is returned through Resolve without a cast.
		/// </summary>
		public object get_RowFields(object Index)
        {
			Index = Unwrap(Index);
            for(uint retries = 10;; ) {
                try {
                return Resolve(wrappedObject.get_RowFields(Index));
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
		
		/// <summary>
		/// Indexed read of the visible fields, the last forwarding member, using the same
		/// ten-attempt loop with a 50 ms sleep between attempts as every member above it.
		/// </summary>
		public object get_VisibleFields(object Index)
        {
			Index = Unwrap(Index);
            for(uint retries = 10;; ) {
                try {
                return Resolve(wrappedObject.get_VisibleFields(Index));
                } catch(COMException e) when (e.ErrorCode == -2146777998) {
                    if(--retries==0) {throw;}
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }
}
