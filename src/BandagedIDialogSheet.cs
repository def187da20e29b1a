/*
 * Wraps an Excel IDialogSheet COM object and implements the same interface by handing each member
 * to that wrapped sheet. Each forwarding member follows one pattern. Method arguments go once
 * through the base class's Unwrap. The call to the wrapped sheet is then tried, and any result
 * passes through Resolve and is cast to the declared type. A COMException carrying the single
 * error code checked here causes a 50 ms sleep and a jump back to retry, with a rethrow after ten
 * attempts in all; other exceptions propagate at once. The only state is the wrapped sheet
 * reference.
 */
using System; using System.Collections.Generic; using System.Linq; using System.Text; using Microsoft.Office.Interop.Excel; using System.Threading; using System.Collections; using System.Runtime.InteropServices; using System.Drawing;using Microsoft.VisualBasic;using System.Diagnostics;namespace ExcelBandage {
/// <summary>
/// Implements IDialogSheet by delegating to one held IDialogSheet. ExcelBandageBase supplies Unwrap
/// and Resolve and the WrappedObject property overridden below, so this class adds only the
/// per-member forwarding and retry loops.
/// </summary>
public class BandagedIDialogSheet: ExcelBandageBase, IDialogSheet { 
	/// <summary>
	/// The sheet that every call goes to. It stays null until WrappedObject is assigned, and each
	/// member except the WrappedObject getter dereferences it, so the property must be set before
	/// any other member is used.
	/// </summary>
	private IDialogSheet wrappedObject;
	/// <summary>
	/// Exposes the wrapped sheet as a plain object. The setter casts the value to IDialogSheet:
	/// assigning an object that does not implement the interface throws InvalidCastException and
	/// keeps the previous sheet, while assigning null is accepted and clears it.
	/// </summary>
	public override object WrappedObject {
		get { return wrappedObject; }
		set { wrappedObject = (IDialogSheet)value; }
	}
	/// <summary>
	/// Delegates equality to the wrapped sheet after passing the other operand through Unwrap. The
	/// outcome therefore depends on what Unwrap returns for that operand and on the COM object's
	/// own Equals, not on whether the two wrapper instances are the same reference.
	/// </summary>
	public override bool Equals(object obj) {
		return wrappedObject.Equals(Unwrap(obj));
	}
	/// <summary>
	/// Hashes by the wrapped sheet so the result agrees with Equals above, which also compares
	/// through the wrapped sheet. If one of the two changes what it compares on, the other must
	/// follow, or equal wrappers could fall into different hash buckets.
	/// </summary>
	public override int GetHashCode() {
		return wrappedObject.GetHashCode();
	}
	/// <summary>
	/// Forwards an indexed collection lookup to the wrapped sheet and returns whatever Resolve
	/// makes of the result. The same shape recurs in Rectangles, ScrollBars, Buttons, OLEObjects
	/// and the other object-returning lookups below.
	/// </summary>
	public object Pictures(object Index) {
		// Index is unwrapped here, before the retry label, so it is unwrapped only once; every
		// retried attempt reuses the same value rather than unwrapping again.
		Index = Unwrap(Index);
		// Despite its name this is only an attempt budget that counts down; it never changes the
		// delay. Worked through: failures one to nine take it from 10 to 9 and so on down to 1,
		// each followed by a sleep and a retry. The tenth failure brings it to 0 and rethrows, so
		// there are at most ten calls and nine pauses, about 450 ms of waiting in all.
		uint exponentialBackOff = 10;
		// Retry entry point. The goto in the catch block jumps back here, out of the try, which C#
		// permits, and the next attempt starts with a fresh try block.
		beginning:
		try {
			// Both the COM call and Resolve sit inside the try, so a COMException with the checked
			// code raised by either one triggers a retry of the whole call.
			return Resolve(wrappedObject.Pictures(Index));
		} catch (System.Runtime.InteropServices.COMException y) {
		// Only this one error code counts as retryable. Any other COMException leaves through the
		// else branch, and non-COM exceptions never reach this catch. In both cases throw; keeps
		// the original stack trace.
		if (y.ErrorCode== -2146777998) {
			// Decrements first, then tests. Starting from 10 the counter reaches 0 on the tenth
			// retryable failure, and throw; rethrows that last COMException. Being a uint it
			// cannot wrap, because the method leaves at 0 before the counter could go lower.
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			// The pause is a fixed 50 ms before every retry and blocks the calling thread; nothing
			// lengthens it between attempts.
			System.Threading.Thread.Sleep(50);
			// Restarts from the label with the same unwrapped arguments, repeating the entire call
			// rather than resuming part of it.
			goto beginning;
		} else {throw;}
	}
	}
		/// <summary>
		/// Forwards the wrapped sheet's _Dummy74 with no arguments and no result. Having nothing to
		/// unwrap, the method starts straight at the counter, and a retry simply calls again.
		/// </summary>
		public void _Dummy74() {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject._Dummy74();
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Forwards _Dummy75 under the same ten-attempt, 50 ms retry loop; there is no return value
		/// to resolve.
		/// </summary>
		public void _Dummy75() {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject._Dummy75();
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Forwards _Dummy76 the same way; after the tenth retryable failure the caller receives
		/// the last COMException.
		/// </summary>
		public void _Dummy76() {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject._Dummy76();
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Same lookup pattern as Pictures. Index is unwrapped once, the wrapped sheet's Rectangles
		/// is called, and the caller gets the Resolve output rather than the raw COM return.
		/// </summary>
		public object Rectangles(object Index) {
		Index = Unwrap(Index);
		uint exponentialBackOff = 10;
		beginning:
		try {
			return Resolve(wrappedObject.Rectangles(Index));
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}
		/// <summary>
		/// Forwards _Dummy78 with the shared retry loop and no arguments.
		/// </summary>
		public void _Dummy78() {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject._Dummy78();
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Forwards _Dummy79 with the shared retry loop and no arguments.
		/// </summary>
		public void _Dummy79() {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject._Dummy79();
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Indexed lookup of ScrollBars. The unwrapped Index is resent unchanged on each retry, and
		/// the result passes through Resolve without a cast.
		/// </summary>
		public object ScrollBars(object Index) {
		Index = Unwrap(Index);
		uint exponentialBackOff = 10;
		beginning:
		try {
			return Resolve(wrappedObject.ScrollBars(Index));
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}
		/// <summary>
		/// Forwards _Dummy82; any exception other than the checked COMException code goes straight
		/// to the caller.
		/// </summary>
		public void _Dummy82() {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject._Dummy82();
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Forwards _Dummy83 under the same retry loop.
		/// </summary>
		public void _Dummy83() {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject._Dummy83();
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Indexed lookup of Spinners, following the Pictures pattern; the result stays typed as
		/// object.
		/// </summary>
		public object Spinners(object Index) {
		Index = Unwrap(Index);
		uint exponentialBackOff = 10;
		beginning:
		try {
			return Resolve(wrappedObject.Spinners(Index));
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}
		/// <summary>
		/// Forwards _Dummy85 under the same retry loop.
		/// </summary>
		public void _Dummy85() {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject._Dummy85();
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Forwards _Dummy86 under the same retry loop.
		/// </summary>
		public void _Dummy86() {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject._Dummy86();
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Indexed lookup of TextBoxes; Index goes through Unwrap once before the first attempt.
		/// </summary>
		public object TextBoxes(object Index) {
		Index = Unwrap(Index);
		uint exponentialBackOff = 10;
		beginning:
		try {
			return Resolve(wrappedObject.TextBoxes(Index));
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}
		/// <summary>
		/// Forwards _Dummy88, retried on the checked code for up to ten attempts.
		/// </summary>
		public void _Dummy88() {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject._Dummy88();
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Forwards _Dummy89, retried on the checked code for up to ten attempts.
		/// </summary>
		public void _Dummy89() {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject._Dummy89();
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Forwards _Dummy90, retried on the checked code for up to ten attempts.
		/// </summary>
		public void _Dummy90() {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject._Dummy90();
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Action with no arguments and no result: the counter is the first statement, and each
		/// retry repeats the call in full.
		/// </summary>
		public void ClearCircles() {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject.ClearCircles();
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Forwards CircleInvalid. A retry calls it again from scratch and keeps no state from the
		/// rejected attempt.
		/// </summary>
		public void CircleInvalid() {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject.CircleInvalid();
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// All eight arguments are unwrapped in declaration order before the retry label and reused
		/// unchanged on every attempt.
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
		uint exponentialBackOff = 10;
		beginning:
		try {
			// Arguments are passed by position, so their order here must match the interface
			// signature exactly; reordering the unwrap lines above is harmless, but reordering
			// this call is not.
			wrappedObject.PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}
		/// <summary>
		/// Same shape as CheckSpelling further down, plus two trailing arguments, IgnoreFinalYaa
		/// and SpellScript, each unwrapped like the rest.
		/// </summary>
		public void _CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang, object IgnoreFinalYaa, object SpellScript) {
		CustomDictionary = Unwrap(CustomDictionary);
		IgnoreUppercase = Unwrap(IgnoreUppercase);
		AlwaysSuggest = Unwrap(AlwaysSuggest);
		SpellLang = Unwrap(SpellLang);
		IgnoreFinalYaa = Unwrap(IgnoreFinalYaa);
		SpellScript = Unwrap(SpellScript);
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject._CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang, IgnoreFinalYaa, SpellScript);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}
		/// <summary>
		/// Filename is typed string, so Unwrap's object result is cast back to string on the next
		/// line.
		/// </summary>
		public void SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout, object Local) {
		// A null Filename stays null through this cast. A non-string result from Unwrap throws
		// InvalidCastException here, before the try, so that failure is never retried.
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
		uint exponentialBackOff = 10;
		beginning:
		try {
			// Ten positional arguments end with Local, the one argument that _SaveAs further down
			// does not take.
			wrappedObject.SaveAs(Filename, FileFormat, Password, WriteResPassword, ReadOnlyRecommended, CreateBackup, AddToMru, TextCodepage, TextVisualLayout, Local);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}
		/// <summary>
		/// Seven arguments ending with NoHTMLFormatting; _PasteSpecial further down forwards only
		/// the first six.
		/// </summary>
		public void PasteSpecial(object Format, object Link, object DisplayAsIcon, object IconFileName, object IconIndex, object IconLabel, object NoHTMLFormatting) {
		Format = Unwrap(Format);
		Link = Unwrap(Link);
		DisplayAsIcon = Unwrap(DisplayAsIcon);
		IconFileName = Unwrap(IconFileName);
		IconIndex = Unwrap(IconIndex);
		IconLabel = Unwrap(IconLabel);
		NoHTMLFormatting = Unwrap(NoHTMLFormatting);
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject.PasteSpecial(Format, Link, DisplayAsIcon, IconFileName, IconIndex, IconLabel, NoHTMLFormatting);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}
		/// <summary>
		/// Sixteen arguments, each unwrapped on its own line. Because they are matched to the
		/// wrapped Protect by position, adding or moving one means changing both this list and the
		/// call.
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
		uint exponentialBackOff = 10;
		beginning:
		try {
			// The whole protection call is resent with the same sixteen values on each retry; no
			// argument is unwrapped a second time.
			wrappedObject.Protect(Password, DrawingObjects, Contents, Scenarios, UserInterfaceOnly, AllowFormattingCells, AllowFormattingColumns, AllowFormattingRows, AllowInsertingColumns, AllowInsertingRows, AllowInsertingHyperlinks, AllowDeletingColumns, AllowDeletingRows, AllowSorting, AllowFiltering, AllowUsingPivotTables);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Forwards _Dummy113 under the shared retry loop.
		/// </summary>
		public void _Dummy113() {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject._Dummy113();
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Forwards _Dummy114 under the shared retry loop.
		/// </summary>
		public void _Dummy114() {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject._Dummy114();
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Forwards _Dummy115 under the shared retry loop.
		/// </summary>
		public void _Dummy115() {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject._Dummy115();
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Takes the same eight arguments as PrintOut and forwards them to the wrapped PrintOutEx,
		/// with the same single unwrap and retry behaviour.
		/// </summary>
		public void PrintOutEx(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName) {
		From = Unwrap(From);
		To = Unwrap(To);
		Copies = Unwrap(Copies);
		Preview = Unwrap(Preview);
		ActivePrinter = Unwrap(ActivePrinter);
		PrintToFile = Unwrap(PrintToFile);
		Collate = Unwrap(Collate);
		PrToFileName = Unwrap(PrToFileName);
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject.PrintOutEx(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}
		/// <summary>
		/// Type is an enum value: passing it to Unwrap boxes it, and the cast unboxes the result
		/// again.
		/// </summary>
		public void ExportAsFixedFormat(XlFixedFormatType Type, object Filename, object Quality, object IncludeDocProperties, object IgnorePrintAreas, object From, object To, object OpenAfterPublish, object FixedFormatExtClassPtr) {
		// If Unwrap returns a value that cannot be unboxed to XlFixedFormatType,
		// InvalidCastException is thrown here, outside the try and so without retry.
		Type = (XlFixedFormatType)Unwrap(Type);
		Filename = Unwrap(Filename);
		Quality = Unwrap(Quality);
		IncludeDocProperties = Unwrap(IncludeDocProperties);
		IgnorePrintAreas = Unwrap(IgnorePrintAreas);
		From = Unwrap(From);
		To = Unwrap(To);
		OpenAfterPublish = Unwrap(OpenAfterPublish);
		FixedFormatExtClassPtr = Unwrap(FixedFormatExtClassPtr);
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject.ExportAsFixedFormat(Type, Filename, Quality, IncludeDocProperties, IgnorePrintAreas, From, To, OpenAfterPublish, FixedFormatExtClassPtr);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Indexed lookup of EditBoxes following the Pictures pattern.
		/// </summary>
		public object EditBoxes(object Index) {
		Index = Unwrap(Index);
		uint exponentialBackOff = 10;
		beginning:
		try {
			return Resolve(wrappedObject.EditBoxes(Index));
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// The result goes through Resolve and is then unboxed to bool.
		/// </summary>
		public bool Hide(object Cancel) {
		Cancel = Unwrap(Cancel);
		uint exponentialBackOff = 10;
		beginning:
		try {
			// A Resolve result that is not a boxed bool throws InvalidCastException, and a null
			// throws NullReferenceException. Neither is a COMException, so neither is retried even
			// though the cast sits inside the try.
			return (bool)Resolve(wrappedObject.Hide(Cancel));
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Same bool conversion as Hide with no arguments; the cast is the only step that can fail
		/// after a successful COM call.
		/// </summary>
		public bool Show() {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (bool)Resolve(wrappedObject.Show());
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Forwards Activate, retried on the checked code.
		/// </summary>
		public void Activate() {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject.Activate();
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Both position arguments are unwrapped once and resent unchanged on each retry.
		/// </summary>
		public void Copy(object Before, object After) {
		Before = Unwrap(Before);
		After = Unwrap(After);
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject.Copy(Before, After);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Forwards Delete. After the tenth retryable failure the last COMException reaches the
		/// caller, as for every other member.
		/// </summary>
		public void Delete() {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject.Delete();
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Same two-argument pattern as Copy, forwarded to the wrapped Move.
		/// </summary>
		public void Move(object Before, object After) {
		Before = Unwrap(Before);
		After = Unwrap(After);
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject.Move(Before, After);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}
		/// <summary>
		/// Seven-argument form: the PrintOut list without PrToFileName, forwarded to _PrintOut.
		/// </summary>
		public void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate) {
		From = Unwrap(From);
		To = Unwrap(To);
		Copies = Unwrap(Copies);
		Preview = Unwrap(Preview);
		ActivePrinter = Unwrap(ActivePrinter);
		PrintToFile = Unwrap(PrintToFile);
		Collate = Unwrap(Collate);
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject._PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// EnableChanges is unwrapped once and then passed through on each attempt.
		/// </summary>
		public void PrintPreview(object EnableChanges) {
		EnableChanges = Unwrap(EnableChanges);
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject.PrintPreview(EnableChanges);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}
		/// <summary>
		/// Five-argument form, matching the first five parameters of Protect and forwarded to
		/// _Protect.
		/// </summary>
		public void _Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly) {
		Password = Unwrap(Password);
		DrawingObjects = Unwrap(DrawingObjects);
		Contents = Unwrap(Contents);
		Scenarios = Unwrap(Scenarios);
		UserInterfaceOnly = Unwrap(UserInterfaceOnly);
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject._Protect(Password, DrawingObjects, Contents, Scenarios, UserInterfaceOnly);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}
		/// <summary>
		/// SaveAs without Local. Filename makes the same string round trip through Unwrap, with the
		/// same pre-try cast.
		/// </summary>
		public void _SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout) {
		Filename = (string)Unwrap(Filename);
		FileFormat = Unwrap(FileFormat);
		Password = Unwrap(Password);
		WriteResPassword = Unwrap(WriteResPassword);
		ReadOnlyRecommended = Unwrap(ReadOnlyRecommended);
		CreateBackup = Unwrap(CreateBackup);
		AddToMru = Unwrap(AddToMru);
		TextCodepage = Unwrap(TextCodepage);
		TextVisualLayout = Unwrap(TextVisualLayout);
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject._SaveAs(Filename, FileFormat, Password, WriteResPassword, ReadOnlyRecommended, CreateBackup, AddToMru, TextCodepage, TextVisualLayout);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Replace is unwrapped once and passed through to the wrapped Select.
		/// </summary>
		public void Select(object Replace) {
		Replace = Unwrap(Replace);
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject.Select(Replace);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Password is unwrapped once; a retry resends the same value.
		/// </summary>
		public void Unprotect(object Password) {
		Password = Unwrap(Password);
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject.Unprotect(Password);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}
		/// <summary>
		/// Forwards _Dummy29 under the shared retry loop.
		/// </summary>
		public void _Dummy29() {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject._Dummy29();
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}
		/// <summary>
		/// Indexed lookup of Arcs following the Pictures pattern.
		/// </summary>
		public object Arcs(object Index) {
		Index = Unwrap(Index);
		uint exponentialBackOff = 10;
		beginning:
		try {
			return Resolve(wrappedObject.Arcs(Index));
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}
		/// <summary>
		/// Forwards _Dummy31 under the shared retry loop.
		/// </summary>
		public void _Dummy31() {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject._Dummy31();
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Forwards _Dummy32 under the shared retry loop.
		/// </summary>
		public void _Dummy32() {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject._Dummy32();
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Indexed lookup of Buttons; the result is returned as object after Resolve, with no cast.
		/// </summary>
		public object Buttons(object Index) {
		Index = Unwrap(Index);
		uint exponentialBackOff = 10;
		beginning:
		try {
			return Resolve(wrappedObject.Buttons(Index));
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}
		/// <summary>
		/// Forwards _Dummy34 under the shared retry loop.
		/// </summary>
		public void _Dummy34() {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject._Dummy34();
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}
		/// <summary>
		/// Forwards _Dummy36 under the shared retry loop.
		/// </summary>
		public void _Dummy36() {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject._Dummy36();
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Indexed lookup of ChartObjects following the Pictures pattern.
		/// </summary>
		public object ChartObjects(object Index) {
		Index = Unwrap(Index);
		uint exponentialBackOff = 10;
		beginning:
		try {
			return Resolve(wrappedObject.ChartObjects(Index));
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}
		/// <summary>
		/// Indexed lookup of CheckBoxes following the Pictures pattern.
		/// </summary>
		public object CheckBoxes(object Index) {
		Index = Unwrap(Index);
		uint exponentialBackOff = 10;
		beginning:
		try {
			return Resolve(wrappedObject.CheckBoxes(Index));
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Four-argument form; _CheckSpelling above takes the same four and two more.
		/// </summary>
		public void CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang) {
		CustomDictionary = Unwrap(CustomDictionary);
		IgnoreUppercase = Unwrap(IgnoreUppercase);
		AlwaysSuggest = Unwrap(AlwaysSuggest);
		SpellLang = Unwrap(SpellLang);
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}
		/// <summary>
		/// Forwards _Dummy40 under the shared retry loop.
		/// </summary>
		public void _Dummy40() {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject._Dummy40();
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Forwards _Dummy41 under the shared retry loop.
		/// </summary>
		public void _Dummy41() {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject._Dummy41();
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Forwards _Dummy42 under the shared retry loop.
		/// </summary>
		public void _Dummy42() {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject._Dummy42();
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Forwards _Dummy43 under the shared retry loop.
		/// </summary>
		public void _Dummy43() {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject._Dummy43();
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Forwards _Dummy44 under the shared retry loop.
		/// </summary>
		public void _Dummy44() {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject._Dummy44();
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Forwards _Dummy45 under the shared retry loop.
		/// </summary>
		public void _Dummy45() {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject._Dummy45();
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Indexed lookup of Drawings following the Pictures pattern.
		/// </summary>
		public object Drawings(object Index) {
		Index = Unwrap(Index);
		uint exponentialBackOff = 10;
		beginning:
		try {
			return Resolve(wrappedObject.Drawings(Index));
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Indexed lookup of DrawingObjects. In Protect above, a parameter with the same name hides
		/// this method inside that method's body.
		/// </summary>
		public object DrawingObjects(object Index) {
		Index = Unwrap(Index);
		uint exponentialBackOff = 10;
		beginning:
		try {
			return Resolve(wrappedObject.DrawingObjects(Index));
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Indexed lookup of DropDowns following the Pictures pattern.
		/// </summary>
		public object DropDowns(object Index) {
		Index = Unwrap(Index);
		uint exponentialBackOff = 10;
		beginning:
		try {
			return Resolve(wrappedObject.DropDowns(Index));
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}
		/// <summary>
		/// Inside this method Name means the parameter, which hides the sheet's Name property
		/// declared below. The result is returned after Resolve with no cast, so any value type
		/// reaches the caller boxed.
		/// </summary>
		public object Evaluate(object Name) {
			Name = Unwrap(Name);
		uint exponentialBackOff = 10;
		beginning:
		try {
			return Resolve(wrappedObject.Evaluate(Name));
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}
		/// <summary>
		/// Same as Evaluate but forwarded to the wrapped _Evaluate; Name is again the parameter,
		/// not the property.
		/// </summary>
		public object _Evaluate(object Name) {
			Name = Unwrap(Name);
		uint exponentialBackOff = 10;
		beginning:
		try {
			return Resolve(wrappedObject._Evaluate(Name));
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}
		/// <summary>
		/// Forwards _Dummy56 under the shared retry loop.
		/// </summary>
		public void _Dummy56() {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject._Dummy56();
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Forwards ResetAllPageBreaks; it has no arguments and no result to resolve.
		/// </summary>
		public void ResetAllPageBreaks() {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject.ResetAllPageBreaks();
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Indexed lookup of GroupBoxes following the Pictures pattern.
		/// </summary>
		public object GroupBoxes(object Index) {
		Index = Unwrap(Index);
		uint exponentialBackOff = 10;
		beginning:
		try {
			return Resolve(wrappedObject.GroupBoxes(Index));
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Indexed lookup of GroupObjects following the Pictures pattern.
		/// </summary>
		public object GroupObjects(object Index) {
		Index = Unwrap(Index);
		uint exponentialBackOff = 10;
		beginning:
		try {
			return Resolve(wrappedObject.GroupObjects(Index));
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Indexed lookup of Labels following the Pictures pattern.
		/// </summary>
		public object Labels(object Index) {
		Index = Unwrap(Index);
		uint exponentialBackOff = 10;
		beginning:
		try {
			return Resolve(wrappedObject.Labels(Index));
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Indexed lookup of Lines following the Pictures pattern.
		/// </summary>
		public object Lines(object Index) {
		Index = Unwrap(Index);
		uint exponentialBackOff = 10;
		beginning:
		try {
			return Resolve(wrappedObject.Lines(Index));
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Indexed lookup of ListBoxes following the Pictures pattern.
		/// </summary>
		public object ListBoxes(object Index) {
		Index = Unwrap(Index);
		uint exponentialBackOff = 10;
		beginning:
		try {
			return Resolve(wrappedObject.ListBoxes(Index));
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Indexed lookup of OLEObjects following the Pictures pattern.
		/// </summary>
		public object OLEObjects(object Index) {
		Index = Unwrap(Index);
		uint exponentialBackOff = 10;
		beginning:
		try {
			return Resolve(wrappedObject.OLEObjects(Index));
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}
		/// <summary>
		/// Forwards _Dummy65 under the shared retry loop.
		/// </summary>
		public void _Dummy65() {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject._Dummy65();
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Forwards _Dummy66 under the shared retry loop.
		/// </summary>
		public void _Dummy66() {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject._Dummy66();
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Forwards _Dummy67 under the shared retry loop.
		/// </summary>
		public void _Dummy67() {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject._Dummy67();
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Indexed lookup of OptionButtons following the Pictures pattern.
		/// </summary>
		public object OptionButtons(object Index) {
		Index = Unwrap(Index);
		uint exponentialBackOff = 10;
		beginning:
		try {
			return Resolve(wrappedObject.OptionButtons(Index));
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}
		/// <summary>
		/// Forwards _Dummy69 under the shared retry loop.
		/// </summary>
		public void _Dummy69() {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject._Dummy69();
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Indexed lookup of Ovals following the Pictures pattern.
		/// </summary>
		public object Ovals(object Index) {
		Index = Unwrap(Index);
		uint exponentialBackOff = 10;
		beginning:
		try {
			return Resolve(wrappedObject.Ovals(Index));
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}

		/// <summary>
		/// Destination and Link are unwrapped once and resent unchanged on each retry.
		/// </summary>
		public void Paste(object Destination, object Link) {
		Destination = Unwrap(Destination);
		Link = Unwrap(Link);
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject.Paste(Destination, Link);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}
		/// <summary>
		/// Six-argument form of PasteSpecial without NoHTMLFormatting, forwarded to _PasteSpecial.
		/// </summary>
		public void _PasteSpecial(object Format, object Link, object DisplayAsIcon, object IconFileName, object IconIndex, object IconLabel) {
		Format = Unwrap(Format);
		Link = Unwrap(Link);
		DisplayAsIcon = Unwrap(DisplayAsIcon);
		IconFileName = Unwrap(IconFileName);
		IconIndex = Unwrap(IconIndex);
		IconLabel = Unwrap(IconLabel);
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject._PasteSpecial(Format, Link, DisplayAsIcon, IconFileName, IconIndex, IconLabel);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
	}
		/// <summary>
		/// Property getters run the retry loop inside the accessor. The value goes through Resolve
		/// and is cast to the interop interface, so a Resolve result that does not implement
		/// Application throws InvalidCastException, which is not retried.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Application Application {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// The enum cast unboxes the Resolve result, so it must come back as a value that can be
		/// unboxed to XlCreator.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlCreator Creator {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Returned as object after Resolve with no cast, so whatever Resolve produces reaches the
		/// caller unchanged.
		/// </summary>
		public object Parent {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return Resolve(wrappedObject.Parent);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// A null from Resolve passes the string cast as null, and any non-string throws
		/// InvalidCastException.
		/// </summary>
		public string CodeName {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (string)Resolve(wrappedObject.CodeName);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Read side of _CodeName uses the same string cast as CodeName.
		/// </summary>
		public string _CodeName {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (string)Resolve(wrappedObject._CodeName);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
			// Setters retry the same way, but value goes straight to the wrapped sheet without
			// passing through Unwrap, and there is no result to resolve.
			set {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject._CodeName = value;
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Methods above with an Index parameter refer to that parameter, not this property. The
		/// int cast unboxes, so a null or non-int Resolve result throws, and neither exception is
		/// retried.
		/// </summary>
		public int Index {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (int)Resolve(wrappedObject.Index);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Read side: Resolve, then a string cast that lets null through.
		/// </summary>
		public string Name {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (string)Resolve(wrappedObject.Name);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
			// Assigns the new name to the wrapped sheet, retrying on the checked code; the string
			// is passed as given.
			set {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject.Name = value;
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Returned as object after Resolve, uncast, like Parent and Previous.
		/// </summary>
		public object Next {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return Resolve(wrappedObject.Next);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Getter and setter each run their own independent ten-attempt loop, so a read and a write
		/// never share a counter.
		/// </summary>
		public string OnDoubleClick {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (string)Resolve(wrappedObject.OnDoubleClick);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
			set {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject.OnDoubleClick = value;
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// String property with the same get and set pattern as OnDoubleClick.
		/// </summary>
		public string OnSheetActivate {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (string)Resolve(wrappedObject.OnSheetActivate);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
			set {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject.OnSheetActivate = value;
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// String property with the same get and set pattern as OnDoubleClick.
		/// </summary>
		public string OnSheetDeactivate {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (string)Resolve(wrappedObject.OnSheetDeactivate);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
			set {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject.OnSheetDeactivate = value;
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Resolve result cast to the PageSetup interface; a mismatch throws InvalidCastException
		/// without retry.
		/// </summary>
		public Microsoft.Office.Interop.Excel.PageSetup PageSetup {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (Microsoft.Office.Interop.Excel.PageSetup)Resolve(wrappedObject.PageSetup);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Returned as object after Resolve with no cast.
		/// </summary>
		public object Previous {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return Resolve(wrappedObject.Previous);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Read-only bool: a null or non-bool Resolve result fails the unboxing cast.
		/// </summary>
		public bool ProtectContents {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (bool)Resolve(wrappedObject.ProtectContents);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Read-only bool with the same unboxing rule as ProtectContents.
		/// </summary>
		public bool ProtectDrawingObjects {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (bool)Resolve(wrappedObject.ProtectDrawingObjects);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Read-only bool with the same unboxing rule as ProtectContents.
		/// </summary>
		public bool ProtectionMode {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (bool)Resolve(wrappedObject.ProtectionMode);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Read-only bool with the same unboxing rule as ProtectContents.
		/// </summary>
		public bool ProtectScenarios {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (bool)Resolve(wrappedObject.ProtectScenarios);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Enum property: the getter unboxes the Resolve result to XlSheetVisibility.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlSheetVisibility Visible {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (Microsoft.Office.Interop.Excel.XlSheetVisibility)Resolve(wrappedObject.Visible);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
			// The enum value is assigned directly with no Unwrap step.
			set {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject.Visible = value;
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Resolve result cast to the Shapes interface.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Shapes Shapes {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (Microsoft.Office.Interop.Excel.Shapes)Resolve(wrappedObject.Shapes);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Bool property with retried get and set; the getter unboxes and the setter assigns value
		/// directly.
		/// </summary>
		public bool EnableCalculation {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (bool)Resolve(wrappedObject.EnableCalculation);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
			set {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject.EnableCalculation = value;
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Same get and set pattern as EnableCalculation.
		/// </summary>
		public bool DisplayAutomaticPageBreaks {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (bool)Resolve(wrappedObject.DisplayAutomaticPageBreaks);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
			set {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject.DisplayAutomaticPageBreaks = value;
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Same get and set pattern as EnableCalculation.
		/// </summary>
		public bool EnableAutoFilter {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (bool)Resolve(wrappedObject.EnableAutoFilter);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
			set {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject.EnableAutoFilter = value;
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Enum property; the getter unboxes to XlEnableSelection, and the setter assigns without
		/// Unwrap.
		/// </summary>
		public Microsoft.Office.Interop.Excel.XlEnableSelection EnableSelection {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (Microsoft.Office.Interop.Excel.XlEnableSelection)Resolve(wrappedObject.EnableSelection);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
			set {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject.EnableSelection = value;
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Same get and set pattern as EnableCalculation.
		/// </summary>
		public bool EnableOutlining {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (bool)Resolve(wrappedObject.EnableOutlining);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
			set {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject.EnableOutlining = value;
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Same get and set pattern as EnableCalculation.
		/// </summary>
		public bool EnablePivotTable {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (bool)Resolve(wrappedObject.EnablePivotTable);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
			set {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject.EnablePivotTable = value;
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Resolve result cast to the Names interface.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Names Names {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (Microsoft.Office.Interop.Excel.Names)Resolve(wrappedObject.Names);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// String property; the getter lets a null result through, and the setter assigns value as
		/// given.
		/// </summary>
		public string ScrollArea {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (string)Resolve(wrappedObject.ScrollArea);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
			set {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject.ScrollArea = value;
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Resolve result cast to HPageBreaks; VPageBreaks below mirrors it.
		/// </summary>
		public Microsoft.Office.Interop.Excel.HPageBreaks HPageBreaks {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (Microsoft.Office.Interop.Excel.HPageBreaks)Resolve(wrappedObject.HPageBreaks);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Resolve result cast to VPageBreaks.
		/// </summary>
		public Microsoft.Office.Interop.Excel.VPageBreaks VPageBreaks {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (Microsoft.Office.Interop.Excel.VPageBreaks)Resolve(wrappedObject.VPageBreaks);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Resolve result cast to QueryTables.
		/// </summary>
		public Microsoft.Office.Interop.Excel.QueryTables QueryTables {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (Microsoft.Office.Interop.Excel.QueryTables)Resolve(wrappedObject.QueryTables);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Same get and set pattern as EnableCalculation.
		/// </summary>
		public bool DisplayPageBreaks {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (bool)Resolve(wrappedObject.DisplayPageBreaks);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
			set {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject.DisplayPageBreaks = value;
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Resolve result cast to Comments.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Comments Comments {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (Microsoft.Office.Interop.Excel.Comments)Resolve(wrappedObject.Comments);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Resolve result cast to Hyperlinks.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Hyperlinks Hyperlinks {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (Microsoft.Office.Interop.Excel.Hyperlinks)Resolve(wrappedObject.Hyperlinks);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Kept separate from DisplayRightToLeft below: this one is typed int and that one bool,
		/// each forwarded to the wrapped member of its own name.
		/// </summary>
		public int _DisplayRightToLeft {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (int)Resolve(wrappedObject._DisplayRightToLeft);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
			set {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject._DisplayRightToLeft = value;
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Resolve result cast to AutoFilter.
		/// </summary>
		public Microsoft.Office.Interop.Excel.AutoFilter AutoFilter {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (Microsoft.Office.Interop.Excel.AutoFilter)Resolve(wrappedObject.AutoFilter);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Bool variant; its getter unboxes to bool, unlike the int-typed _DisplayRightToLeft
		/// above.
		/// </summary>
		public bool DisplayRightToLeft {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (bool)Resolve(wrappedObject.DisplayRightToLeft);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
			set {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject.DisplayRightToLeft = value;
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Casts to a type from the shared Office core library rather than the Excel interop
		/// namespace.
		/// </summary>
		public Microsoft.Office.Core.Scripts Scripts {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (Microsoft.Office.Core.Scripts)Resolve(wrappedObject.Scripts);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Resolve result cast to Tab.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Tab Tab {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (Microsoft.Office.Interop.Excel.Tab)Resolve(wrappedObject.Tab);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Casts to MsoEnvelope from the Office core library.
		/// </summary>
		public Microsoft.Office.Core.MsoEnvelope MailEnvelope {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (Microsoft.Office.Core.MsoEnvelope)Resolve(wrappedObject.MailEnvelope);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Resolve result cast to CustomProperties.
		/// </summary>
		public Microsoft.Office.Interop.Excel.CustomProperties CustomProperties {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (Microsoft.Office.Interop.Excel.CustomProperties)Resolve(wrappedObject.CustomProperties);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Resolve result cast to SmartTags.
		/// </summary>
		public Microsoft.Office.Interop.Excel.SmartTags SmartTags {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (Microsoft.Office.Interop.Excel.SmartTags)Resolve(wrappedObject.SmartTags);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Resolve result cast to Protection.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Protection Protection {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (Microsoft.Office.Interop.Excel.Protection)Resolve(wrappedObject.Protection);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Same get and set pattern as EnableCalculation.
		/// </summary>
		public bool EnableFormatConditionsCalculation {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (bool)Resolve(wrappedObject.EnableFormatConditionsCalculation);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
			set {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject.EnableFormatConditionsCalculation = value;
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Resolve result cast to Sort.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Sort Sort {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (Microsoft.Office.Interop.Excel.Sort)Resolve(wrappedObject.Sort);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Read-only int; the unboxing cast throws on a null or non-int Resolve result.
		/// </summary>
		public int PrintedCommentPages {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (int)Resolve(wrappedObject.PrintedCommentPages);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Object-typed property: the getter returns the Resolve result uncast.
		/// </summary>
		public object DefaultButton {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return Resolve(wrappedObject.DefaultButton);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
			// The assigned object goes to the wrapped sheet as given; unlike method arguments, it
			// does not pass through Unwrap.
			set {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject.DefaultButton = value;
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Resolve result cast to DialogFrame.
		/// </summary>
		public Microsoft.Office.Interop.Excel.DialogFrame DialogFrame {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return (Microsoft.Office.Interop.Excel.DialogFrame)Resolve(wrappedObject.DialogFrame);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		/// <summary>
		/// Object-typed like DefaultButton: the getter returns Resolve output uncast.
		/// </summary>
		public object Focus {
			get {
		uint exponentialBackOff = 10;
		beginning:
		try {
			return Resolve(wrappedObject.Focus);
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
			// As with DefaultButton, value is assigned as given, without Unwrap, under the same
			// retry loop.
			set {
		uint exponentialBackOff = 10;
		beginning:
		try {
			wrappedObject.Focus = value;
		} catch (System.Runtime.InteropServices.COMException y) {
		if (y.ErrorCode== -2146777998) {
			if ((exponentialBackOff=exponentialBackOff-1)==0) throw;
			System.Threading.Thread.Sleep(50);
			goto beginning;
		} else {throw;}
	}
			}
		}
		}
}
