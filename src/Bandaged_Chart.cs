/*
 * Wraps an Excel interop _Chart so that each call made through the _Chart interface is forwarded
 * to a held chart object. Arguments pass through Unwrap and results pass through Resolve, both
 * inherited from ExcelBandageBase. Each forwarded method and property accessor runs inside the
 * same bounded retry loop. A COMException carrying the error code -2146777998 is caught, the
 * calling thread sleeps 50 ms and the call is repeated, up to ten attempts in total, while any
 * other exception propagates at once. The class's own state is the single wrapped chart field,
 * which must be assigned through WrappedObject before any forwarded member is used.
 */
namespace ExcelBandage {
/// <summary>
/// Implements the full _Chart interface by delegation, so a caller holding this object can use it
/// wherever a _Chart is expected. The private field holds the real chart that every forwarded
/// member calls into. Until the field is assigned, every member that touches it, including Equals
/// and GetHashCode, throws NullReferenceException.
/// </summary>
public class Bandaged_Chart : ExcelBandageBase, Microsoft.Office.Interop.Excel._Chart {private Microsoft.Office.Interop.Excel._Chart wrappedObject;
 /// <summary>
 /// The setter casts the incoming object to _Chart, so assigning anything that does not implement
 /// that interface throws InvalidCastException and leaves the previous chart in place. Assigning
 /// null passes the cast and clears the field. The getter hands back the raw wrapped chart, not
 /// this wrapper.
 /// </summary>
 public override object WrappedObject { get { return wrappedObject; } set { wrappedObject = (Microsoft.Office.Interop.Excel._Chart)value; } }
/// <summary>
/// Equality is decided by the wrapped chart, compared against obj after Unwrap. Comparing this
/// wrapper with another object therefore gives whatever the wrapped chart's own Equals reports for
/// that Unwrap result, rather than comparing wrapper references.
/// </summary>
public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));
/// <summary>
/// Delegates to the wrapped chart so that hashing matches the Equals override above. Two wrappers
/// that compare equal through the same wrapped chart then land in the same hash bucket.
/// </summary>
public override int GetHashCode() => wrappedObject.GetHashCode();
    /// <summary>
    /// Forwards SetDefaultChart with one argument. This is the simplest of the argument-taking
    /// methods and shows the shape the rest repeat: unwrap each argument once, then run the call
    /// inside the retry loop until it succeeds, fails with an error that is not retried, or uses up
    /// its attempts.
    /// </summary>
    public void SetDefaultChart(object Name) {
// The parameter is reassigned to the Unwrap result before the loop. Because the parameter is not
// ref, the caller's own variable is untouched, and every retry below passes this same unwrapped
// value instead of unwrapping again.
Name = Unwrap(Name);

// Attempt budget for the loop. Trace: attempt 1 fails with the retried code and counter drops
// 10→9, then sleep; attempt 9 fails and counter drops to 1, then sleep; attempt 10 fails, counter
// reaches 0, and the exception is rethrown. That gives at most ten attempts and nine 50 ms sleeps,
// about 450 ms of waiting plus call time. The zero test comes right after each decrement, so the
// unsigned counter never wraps below zero.
uint counter = 10;
				// The loop has no condition of its own. It ends only through break after a
				// successful call, or through a throw from the catch on the next line.
				while (true){ 
   // On success, break leaves the loop. Only a COMException whose ErrorCode is exactly -2146777998
   // is retried. A COMException with any other code is rethrown at once with a bare throw, which
   // keeps the original stack trace. Exceptions of other types are not caught at all and reach the
   // caller directly.
   try { wrappedObject.SetDefaultChart( Name); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Forwards ExportAsFixedFormat with nine arguments. Only the first is strongly typed, as an
    /// enum. The other eight are object values that reach the wrapped chart exactly as Unwrap
    /// returns them.
    /// </summary>
    public void ExportAsFixedFormat(Microsoft.Office.Interop.Excel.XlFixedFormatType Type, object Filename, object Quality, object IncludeDocProperties, object IgnorePrintAreas, object From, object To, object OpenAfterPublish, object FixedFormatExtClassPtr) {
// The enum argument is boxed into Unwrap and unboxed back to XlFixedFormatType by the cast. If
// Unwrap returns something that is not that enum or its underlying integer type, the cast throws
// InvalidCastException before any COM call is made, and the retry loop does not see it.
Type = (Microsoft.Office.Interop.Excel.XlFixedFormatType)Unwrap(Type);
Filename = Unwrap(Filename);
Quality = Unwrap(Quality);
IncludeDocProperties = Unwrap(IncludeDocProperties);
IgnorePrintAreas = Unwrap(IgnorePrintAreas);
From = Unwrap(From);
To = Unwrap(To);
OpenAfterPublish = Unwrap(OpenAfterPublish);
// The last unwrap finishes the preparation. Every argument is now fixed for all attempts of the
// loop, so a retry repeats the identical call.
FixedFormatExtClassPtr = Unwrap(FixedFormatExtClassPtr);
// Same ten-attempt budget as in SetDefaultChart. Each method declares its own local counter, so
// retries in one call never use up the budget of another call or of another thread.
uint counter = 10;
				while (true){ 
   // A retry repeats the whole export with all nine arguments. The loop does not inspect whether a
   // failed attempt had any effect before the error was raised.
   try { wrappedObject.ExportAsFixedFormat( Type, Filename, Quality, IncludeDocProperties, IgnorePrintAreas, From, To, OpenAfterPublish, FixedFormatExtClassPtr); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Has no arguments, so there is nothing to unwrap and the method goes straight to the retry
    /// loop.
    /// </summary>
    public void ClearToMatchStyle() {
uint counter = 10;
				while (true){ 
   try { wrappedObject.ClearToMatchStyle(); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// First of the methods that return a value. Here the return statement inside try ends both the
    /// loop and the method on success, so no break is needed.
    /// </summary>
    public object FullSeriesCollection(object Index) {
Index = Unwrap(Index);
uint counter = 10;
				object ___obj;
 while (true){ 
   // The wrapped call's result goes through Resolve before it is returned as a plain object. The
   // local ___obj only receives the value inside the return expression. Resolve runs inside the
   // try, so a COMException with the retried code raised from Resolve would also repeat the whole
   // call.
   try { return ___obj = Resolve(wrappedObject.FullSeriesCollection(Index));  }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Parameterless void forward, handled the same way as ClearToMatchStyle.
    /// </summary>
    public void DeleteHiddenContent() {
uint counter = 10;
				while (true){ 
   try { wrappedObject.DeleteHiddenContent(); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Parameterless void forward. Its only behaviour beyond the call itself is the bounded retry
    /// on the one error code.
    /// </summary>
    public void ClearToMatchColorStyle() {
uint counter = 10;
				while (true){ 
   try { wrappedObject.ClearToMatchColorStyle(); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Indexed lookup that returns object. The Index argument is unwrapped once and passed through
    /// untyped. The caller must cast the resolved result to whatever single item or collection it
    /// expects.
    /// </summary>
    public object Labels(object Index) {
Index = Unwrap(Index);
uint counter = 10;
				object ___obj;
 while (true){ 
   try { return ___obj = Resolve(wrappedObject.Labels(Index));  }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Same unwrap, call and Resolve sequence as Labels, with Index forwarded unchanged in type.
    /// </summary>
    public object LineGroups(object Index) {
Index = Unwrap(Index);
uint counter = 10;
				object ___obj;
 while (true){ 
   try { return ___obj = Resolve(wrappedObject.LineGroups(Index));  }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Indexed lookup whose result is returned through Resolve as object, with no cast inside the
    /// wrapper.
    /// </summary>
    public object Lines(object Index) {
Index = Unwrap(Index);
uint counter = 10;
				object ___obj;
 while (true){ 
   try { return ___obj = Resolve(wrappedObject.Lines(Index));  }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Indexed lookup. Because the result is typed object, no cast inside this method can fail, so
    /// only COM and Resolve errors can leave it.
    /// </summary>
    public object ListBoxes(object Index) {
Index = Unwrap(Index);
uint counter = 10;
				object ___obj;
 while (true){ 
   try { return ___obj = Resolve(wrappedObject.ListBoxes(Index));  }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Unlike the indexed lookups, this returns a typed Chart. The Where enum is round-tripped
    /// through Unwrap with a cast, while Name stays an object.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Chart Location(Microsoft.Office.Interop.Excel.XlChartLocation Where, object Name) {
Where = (Microsoft.Office.Interop.Excel.XlChartLocation)Unwrap(Where);
Name = Unwrap(Name);
uint counter = 10;
				Microsoft.Office.Interop.Excel.Chart ___obj;
 while (true){ 
   // The Resolve result is cast to Chart. If Resolve yields an object that does not implement
   // Chart, InvalidCastException is thrown inside the try. That exception is not a COMException,
   // so it escapes immediately without a retry.
   try { return ___obj = (Microsoft.Office.Interop.Excel.Chart)Resolve(wrappedObject.Location(Where, Name));  }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Indexed lookup returning object, using the same unwrap, retry and Resolve steps as the
    /// others.
    /// </summary>
    public object OLEObjects(object Index) {
Index = Unwrap(Index);
uint counter = 10;
				object ___obj;
 while (true){ 
   try { return ___obj = Resolve(wrappedObject.OLEObjects(Index));  }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Indexed lookup. Index is unwrapped once before the loop, so each retry reuses the same
    /// unwrapped value.
    /// </summary>
    public object OptionButtons(object Index) {
Index = Unwrap(Index);
uint counter = 10;
				object ___obj;
 while (true){ 
   try { return ___obj = Resolve(wrappedObject.OptionButtons(Index));  }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Indexed lookup returning the resolved result as object.
    /// </summary>
    public object Ovals(object Index) {
Index = Unwrap(Index);
uint counter = 10;
				object ___obj;
 while (true){ 
   try { return ___obj = Resolve(wrappedObject.Ovals(Index));  }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Void forward with one object argument, unwrapped once. A retry repeats the paste with the
    /// same argument.
    /// </summary>
    public void Paste(object Type) {
Type = Unwrap(Type);
uint counter = 10;
				while (true){ 
   try { wrappedObject.Paste( Type); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Indexed lookup returning object through Resolve.
    /// </summary>
    public object Pictures(object Index) {
Index = Unwrap(Index);
uint counter = 10;
				object ___obj;
 while (true){ 
   try { return ___obj = Resolve(wrappedObject.Pictures(Index));  }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Indexed lookup for a chart-group collection, returned untyped.
    /// </summary>
    public object PieGroups(object Index) {
Index = Unwrap(Index);
uint counter = 10;
				object ___obj;
 while (true){ 
   try { return ___obj = Resolve(wrappedObject.PieGroups(Index));  }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Indexed lookup. It follows the object-returning pattern with no cast, so the caller handles
    /// the result type.
    /// </summary>
    public object RadarGroups(object Index) {
Index = Unwrap(Index);
uint counter = 10;
				object ___obj;
 while (true){ 
   try { return ___obj = Resolve(wrappedObject.RadarGroups(Index));  }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Indexed lookup returning object.
    /// </summary>
    public object Rectangles(object Index) {
Index = Unwrap(Index);
uint counter = 10;
				object ___obj;
 while (true){ 
   try { return ___obj = Resolve(wrappedObject.Rectangles(Index));  }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Indexed lookup returning object through Resolve.
    /// </summary>
    public object ScrollBars(object Index) {
Index = Unwrap(Index);
uint counter = 10;
				object ___obj;
 while (true){ 
   try { return ___obj = Resolve(wrappedObject.ScrollBars(Index));  }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Indexed lookup returning object. FullSeriesCollection, near the top, has the same shape.
    /// </summary>
    public object SeriesCollection(object Index) {
Index = Unwrap(Index);
uint counter = 10;
				object ___obj;
 while (true){ 
   try { return ___obj = Resolve(wrappedObject.SeriesCollection(Index));  }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Indexed lookup returning the resolved result untyped.
    /// </summary>
    public object Spinners(object Index) {
Index = Unwrap(Index);
uint counter = 10;
				object ___obj;
 while (true){ 
   try { return ___obj = Resolve(wrappedObject.Spinners(Index));  }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Indexed lookup returning object.
    /// </summary>
    public object TextBoxes(object Index) {
Index = Unwrap(Index);
uint counter = 10;
				object ___obj;
 while (true){ 
   try { return ___obj = Resolve(wrappedObject.TextBoxes(Index));  }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Two arguments: an enum that is cast back after Unwrap, and an object that is passed as
    /// Unwrap returns it.
    /// </summary>
    public void ApplyCustomType(Microsoft.Office.Interop.Excel.XlChartType ChartType, object TypeName) {
ChartType = (Microsoft.Office.Interop.Excel.XlChartType)Unwrap(ChartType);
TypeName = Unwrap(TypeName);
uint counter = 10;
				while (true){ 
   try { wrappedObject.ApplyCustomType( ChartType, TypeName); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Indexed lookup returning object through Resolve.
    /// </summary>
    public object XYGroups(object Index) {
Index = Unwrap(Index);
uint counter = 10;
				object ___obj;
 while (true){ 
   try { return ___obj = Resolve(wrappedObject.XYGroups(Index));  }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Parameterless void forward inside the standard retry loop.
    /// </summary>
    public void CopyChartBuild() {
uint counter = 10;
				while (true){ 
   try { wrappedObject.CopyChartBuild(); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// The only method here with ref parameters. x and y are inputs, while ElementID, Arg1 and Arg2
    /// are passed by reference so the wrapped chart can write values back into the caller's
    /// variables.
    /// </summary>
    public void GetChartElement(int x, int y, ref int ElementID, ref int Arg1, ref int Arg2) {
// Each int is boxed into Unwrap and unboxed by the (int) cast. Unwrap must hand back an int, or
// InvalidCastException is thrown before the call.
x = (int)Unwrap(x);
y = (int)Unwrap(y);
// The ref variables are overwritten with their unwrapped values before the call, so the caller
// sees these values even if every attempt then fails.
ElementID = (int)Unwrap(ElementID);
Arg1 = (int)Unwrap(Arg1);
Arg2 = (int)Unwrap(Arg2);
uint counter = 10;
				while (true){ 
   // Each attempt passes the ref variables as they stand at that moment. On success, break leaves
   // the loop, and whatever the wrapped chart wrote into them is what the caller sees.
   try { wrappedObject.GetChartElement( x, y, ref ElementID, ref Arg1, ref Arg2); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Source is strongly typed as Range. The cast after Unwrap requires the unwrapped value to
    /// implement Range, while PlotBy stays an untyped object.
    /// </summary>
    public void SetSourceData(Microsoft.Office.Interop.Excel.Range Source, object PlotBy) {
Source = (Microsoft.Office.Interop.Excel.Range)Unwrap(Source);
PlotBy = Unwrap(PlotBy);
uint counter = 10;
				while (true){ 
   try { wrappedObject.SetSourceData( Source, PlotBy); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Returns bool. The filename string is round-tripped through Unwrap with a string cast, and
    /// the two optional arguments stay object.
    /// </summary>
    public bool Export(string Filename, object FilterName, object Interactive) {
Filename = (string)Unwrap(Filename);
FilterName = Unwrap(FilterName);
Interactive = Unwrap(Interactive);
uint counter = 10;
				bool ___obj;
 while (true){ 
   // The (bool) cast unboxes the Resolve result. A null result would throw NullReferenceException,
   // and a non-bool one InvalidCastException. Neither is a COMException, so neither is retried.
   try { return ___obj = (bool)Resolve(wrappedObject.Export(Filename, FilterName, Interactive));  }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Parameterless void forward. Like every forward here, it blocks the calling thread during the
    /// 50 ms sleeps between retries.
    /// </summary>
    public void Refresh() {
uint counter = 10;
				while (true){ 
   try { wrappedObject.Refresh(); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Eight optional print arguments, each unwrapped once. PrintOutEx below takes the same eight
    /// in the same order, and _PrintOut takes the first seven.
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
// Each retry repeats the full print request with the same eight arguments.
uint counter = 10;
				while (true){ 
   try { wrappedObject.PrintOut( From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Ten arguments: one typed enum followed by nine object options. _ApplyDataLabels further down
    /// takes only the first four.
    /// </summary>
    public void ApplyDataLabels(Microsoft.Office.Interop.Excel.XlDataLabelsType Type, object LegendKey, object AutoText, object HasLeaderLines, object ShowSeriesName, object ShowCategoryName, object ShowValue, object ShowPercentage, object ShowBubbleSize, object Separator) {
Type = (Microsoft.Office.Interop.Excel.XlDataLabelsType)Unwrap(Type);
LegendKey = Unwrap(LegendKey);
AutoText = Unwrap(AutoText);
HasLeaderLines = Unwrap(HasLeaderLines);
ShowSeriesName = Unwrap(ShowSeriesName);
ShowCategoryName = Unwrap(ShowCategoryName);
ShowValue = Unwrap(ShowValue);
ShowPercentage = Unwrap(ShowPercentage);
ShowBubbleSize = Unwrap(ShowBubbleSize);
// Separator is the last of the ten unwraps. No argument is unwrapped again inside the loop.
Separator = Unwrap(Separator);
uint counter = 10;
				while (true){ 
   try { wrappedObject.ApplyDataLabels( Type, LegendKey, AutoText, HasLeaderLines, ShowSeriesName, ShowCategoryName, ShowValue, ShowPercentage, ShowBubbleSize, Separator); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Ten arguments, with Filename typed as string and cast back after Unwrap. _SaveAs below takes
    /// the same list without the final Local argument.
    /// </summary>
    public void SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout, object Local) {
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
// The retry budget applies to the save call as a whole. A failing attempt is repeated with the
// same filename and options.
uint counter = 10;
				while (true){ 
   try { wrappedObject.SaveAs( Filename, FileFormat, Password, WriteResPassword, ReadOnlyRecommended, CreateBackup, AddToMru, TextCodepage, TextVisualLayout, Local); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Five optional protection arguments, all untyped. _Protect further down has the identical
    /// parameter list and forwards to its own wrapped member.
    /// </summary>
    public void Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly) {
Password = Unwrap(Password);
DrawingObjects = Unwrap(DrawingObjects);
Contents = Unwrap(Contents);
Scenarios = Unwrap(Scenarios);
UserInterfaceOnly = Unwrap(UserInterfaceOnly);
uint counter = 10;
				while (true){ 
   try { wrappedObject.Protect( Password, DrawingObjects, Contents, Scenarios, UserInterfaceOnly); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Layout is an int unboxed after Unwrap, and ChartType stays an object.
    /// </summary>
    public void ApplyLayout(int Layout, object ChartType) {
Layout = (int)Unwrap(Layout);
ChartType = Unwrap(ChartType);
uint counter = 10;
				while (true){ 
   try { wrappedObject.ApplyLayout( Layout, ChartType); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// The single argument is an enum from Microsoft.Office.Core rather than the Excel interop
    /// namespace. It is cast back to that type after Unwrap.
    /// </summary>
    public void SetElement(Microsoft.Office.Core.MsoChartElementType Element) {
Element = (Microsoft.Office.Core.MsoChartElementType)Unwrap(Element);
uint counter = 10;
				while (true){ 
   try { wrappedObject.SetElement( Element); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Same eight parameters and unwrap order as PrintOut, but forwarded to the wrapped PrintOutEx
    /// member.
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
uint counter = 10;
				while (true){ 
   try { wrappedObject.PrintOutEx( From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Filename is string-cast after Unwrap. An unwrapped value that is not a string, or is null,
    /// passes through the cast without failing only in the null case.
    /// </summary>
    public void ApplyChartTemplate(string Filename) {
Filename = (string)Unwrap(Filename);
uint counter = 10;
				while (true){ 
   try { wrappedObject.ApplyChartTemplate( Filename); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Mirror of ApplyChartTemplate: a single string argument unwrapped, then forwarded to
    /// SaveChartTemplate under the same retry rules.
    /// </summary>
    public void SaveChartTemplate(string Filename) {
Filename = (string)Unwrap(Filename);
uint counter = 10;
				while (true){ 
   try { wrappedObject.SaveChartTemplate( Filename); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Parameterless void forward.
    /// </summary>
    public void Activate() {
uint counter = 10;
				while (true){ 
   try { wrappedObject.Activate(); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Before and After are both unwrapped independently and forwarded as a pair.
    /// </summary>
    public void Copy(object Before, object After) {
Before = Unwrap(Before);
After = Unwrap(After);
uint counter = 10;
				while (true){ 
   try { wrappedObject.Copy( Before, After); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Parameterless void forward. A retry calls Delete again on the same wrapped chart.
    /// </summary>
    public void Delete() {
uint counter = 10;
				while (true){ 
   try { wrappedObject.Delete(); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Same two-argument shape as Copy, forwarded to Move.
    /// </summary>
    public void Move(object Before, object After) {
Before = Unwrap(Before);
After = Unwrap(After);
uint counter = 10;
				while (true){ 
   try { wrappedObject.Move( Before, After); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Seven print arguments. This is the PrintOut list without PrToFileName.
    /// </summary>
    public void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate) {
From = Unwrap(From);
To = Unwrap(To);
Copies = Unwrap(Copies);
Preview = Unwrap(Preview);
ActivePrinter = Unwrap(ActivePrinter);
PrintToFile = Unwrap(PrintToFile);
Collate = Unwrap(Collate);
uint counter = 10;
				while (true){ 
   try { wrappedObject._PrintOut( From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// One optional argument unwrapped and forwarded.
    /// </summary>
    public void PrintPreview(object EnableChanges) {
EnableChanges = Unwrap(EnableChanges);
uint counter = 10;
				while (true){ 
   try { wrappedObject.PrintPreview( EnableChanges); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    public void _Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly) {
Password = Unwrap(Password);
DrawingObjects = Unwrap(DrawingObjects);
Contents = Unwrap(Contents);
Scenarios = Unwrap(Scenarios);
UserInterfaceOnly = Unwrap(UserInterfaceOnly);
uint counter = 10;
				while (true){ 
   try { wrappedObject._Protect( Password, DrawingObjects, Contents, Scenarios, UserInterfaceOnly); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Parameterless void forward to the member of the same name on the wrapped chart.
    /// </summary>
    public void _Dummy23() {
uint counter = 10;
				while (true){ 
   try { wrappedObject._Dummy23(); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Nine arguments. This is the SaveAs list minus Local, with Filename string-cast after Unwrap.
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
uint counter = 10;
				while (true){ 
   try { wrappedObject._SaveAs( Filename, FileFormat, Password, WriteResPassword, ReadOnlyRecommended, CreateBackup, AddToMru, TextCodepage, TextVisualLayout); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// One optional argument unwrapped and forwarded.
    /// </summary>
    public void Select(object Replace) {
Replace = Unwrap(Replace);
uint counter = 10;
				while (true){ 
   try { wrappedObject.Select( Replace); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Password is unwrapped and forwarded as an untyped object.
    /// </summary>
    public void Unprotect(object Password) {
Password = Unwrap(Password);
uint counter = 10;
				while (true){ 
   try { wrappedObject.Unprotect( Password); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Four arguments: the typed enum plus three object options, in the same order as the first
    /// four of ApplyDataLabels.
    /// </summary>
    public void _ApplyDataLabels(Microsoft.Office.Interop.Excel.XlDataLabelsType Type, object LegendKey, object AutoText, object HasLeaderLines) {
Type = (Microsoft.Office.Interop.Excel.XlDataLabelsType)Unwrap(Type);
LegendKey = Unwrap(LegendKey);
AutoText = Unwrap(AutoText);
HasLeaderLines = Unwrap(HasLeaderLines);
uint counter = 10;
				while (true){ 
   try { wrappedObject._ApplyDataLabels( Type, LegendKey, AutoText, HasLeaderLines); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Indexed lookup returning object through Resolve.
    /// </summary>
    public object Arcs(object Index) {
Index = Unwrap(Index);
uint counter = 10;
				object ___obj;
 while (true){ 
   try { return ___obj = Resolve(wrappedObject.Arcs(Index));  }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Indexed lookup returning object.
    /// </summary>
    public object AreaGroups(object Index) {
Index = Unwrap(Index);
uint counter = 10;
				object ___obj;
 while (true){ 
   try { return ___obj = Resolve(wrappedObject.AreaGroups(Index));  }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Gallery is an int unboxed after Unwrap, and Format stays an object.
    /// </summary>
    public void AutoFormat(int Gallery, object Format) {
Gallery = (int)Unwrap(Gallery);
Format = Unwrap(Format);
uint counter = 10;
				while (true){ 
   try { wrappedObject.AutoFormat( Gallery, Format); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Two arguments in mixed typing: Type is an untyped object, while AxisGroup is an enum cast
    /// back after Unwrap. The result is returned as object.
    /// </summary>
    public object Axes(object Type, Microsoft.Office.Interop.Excel.XlAxisGroup AxisGroup) {
Type = Unwrap(Type);
AxisGroup = (Microsoft.Office.Interop.Excel.XlAxisGroup)Unwrap(AxisGroup);
uint counter = 10;
				object ___obj;
 while (true){ 
   try { return ___obj = Resolve(wrappedObject.Axes(Type, AxisGroup));  }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Single string argument, cast back after Unwrap and forwarded.
    /// </summary>
    public void SetBackgroundPicture(string Filename) {
Filename = (string)Unwrap(Filename);
uint counter = 10;
				while (true){ 
   try { wrappedObject.SetBackgroundPicture( Filename); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Indexed lookup returning object.
    /// </summary>
    public object BarGroups(object Index) {
Index = Unwrap(Index);
uint counter = 10;
				object ___obj;
 while (true){ 
   try { return ___obj = Resolve(wrappedObject.BarGroups(Index));  }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Indexed lookup returning object.
    /// </summary>
    public object Buttons(object Index) {
Index = Unwrap(Index);
uint counter = 10;
				object ___obj;
 while (true){ 
   try { return ___obj = Resolve(wrappedObject.Buttons(Index));  }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Indexed lookup returning object through Resolve.
    /// </summary>
    public object ChartGroups(object Index) {
Index = Unwrap(Index);
uint counter = 10;
				object ___obj;
 while (true){ 
   try { return ___obj = Resolve(wrappedObject.ChartGroups(Index));  }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Indexed lookup returning object.
    /// </summary>
    public object ChartObjects(object Index) {
Index = Unwrap(Index);
uint counter = 10;
				object ___obj;
 while (true){ 
   try { return ___obj = Resolve(wrappedObject.ChartObjects(Index));  }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Eleven untyped arguments, the longest list in this class. Each is unwrapped once, in
    /// declaration order, before the first attempt.
    /// </summary>
    public void ChartWizard(object Source, object Gallery, object Format, object PlotBy, object CategoryLabels, object SeriesLabels, object HasLegend, object Title, object CategoryTitle, object ValueTitle, object ExtraTitle) {
Source = Unwrap(Source);
Gallery = Unwrap(Gallery);
Format = Unwrap(Format);
PlotBy = Unwrap(PlotBy);
CategoryLabels = Unwrap(CategoryLabels);
SeriesLabels = Unwrap(SeriesLabels);
HasLegend = Unwrap(HasLegend);
Title = Unwrap(Title);
CategoryTitle = Unwrap(CategoryTitle);
ValueTitle = Unwrap(ValueTitle);
ExtraTitle = Unwrap(ExtraTitle);
// All eleven unwrapped values are reused unchanged on each retry.
uint counter = 10;
				while (true){ 
   try { wrappedObject.ChartWizard( Source, Gallery, Format, PlotBy, CategoryLabels, SeriesLabels, HasLegend, Title, CategoryTitle, ValueTitle, ExtraTitle); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Indexed lookup returning object.
    /// </summary>
    public object CheckBoxes(object Index) {
Index = Unwrap(Index);
uint counter = 10;
				object ___obj;
 while (true){ 
   try { return ___obj = Resolve(wrappedObject.CheckBoxes(Index));  }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Four untyped options unwrapped and forwarded in order.
    /// </summary>
    public void CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang) {
CustomDictionary = Unwrap(CustomDictionary);
IgnoreUppercase = Unwrap(IgnoreUppercase);
AlwaysSuggest = Unwrap(AlwaysSuggest);
SpellLang = Unwrap(SpellLang);
uint counter = 10;
				while (true){ 
   try { wrappedObject.CheckSpelling( CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Indexed lookup returning object.
    /// </summary>
    public object ColumnGroups(object Index) {
Index = Unwrap(Index);
uint counter = 10;
				object ___obj;
 while (true){ 
   try { return ___obj = Resolve(wrappedObject.ColumnGroups(Index));  }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Three enum arguments, with Appearance and Size sharing the XlPictureAppearance type. Each is
    /// cast back to its own declared type after Unwrap.
    /// </summary>
    public void CopyPicture(Microsoft.Office.Interop.Excel.XlPictureAppearance Appearance, Microsoft.Office.Interop.Excel.XlCopyPictureFormat Format, Microsoft.Office.Interop.Excel.XlPictureAppearance Size) {
Appearance = (Microsoft.Office.Interop.Excel.XlPictureAppearance)Unwrap(Appearance);
Format = (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Unwrap(Format);
Size = (Microsoft.Office.Interop.Excel.XlPictureAppearance)Unwrap(Size);
uint counter = 10;
				while (true){ 
   try { wrappedObject.CopyPicture( Appearance, Format, Size); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Mixes one object, two XlPictureAppearance enums and four object flags. Only the two enum
    /// arguments are cast after Unwrap.
    /// </summary>
    public void CreatePublisher(object Edition, Microsoft.Office.Interop.Excel.XlPictureAppearance Appearance, Microsoft.Office.Interop.Excel.XlPictureAppearance Size, object ContainsPICT, object ContainsBIFF, object ContainsRTF, object ContainsVALU) {
Edition = Unwrap(Edition);
Appearance = (Microsoft.Office.Interop.Excel.XlPictureAppearance)Unwrap(Appearance);
Size = (Microsoft.Office.Interop.Excel.XlPictureAppearance)Unwrap(Size);
ContainsPICT = Unwrap(ContainsPICT);
ContainsBIFF = Unwrap(ContainsBIFF);
ContainsRTF = Unwrap(ContainsRTF);
ContainsVALU = Unwrap(ContainsVALU);
uint counter = 10;
				while (true){ 
   try { wrappedObject.CreatePublisher( Edition, Appearance, Size, ContainsPICT, ContainsBIFF, ContainsRTF, ContainsVALU); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Parameterless void forward.
    /// </summary>
    public void Deselect() {
uint counter = 10;
				while (true){ 
   try { wrappedObject.Deselect(); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Indexed lookup returning object.
    /// </summary>
    public object DoughnutGroups(object Index) {
Index = Unwrap(Index);
uint counter = 10;
				object ___obj;
 while (true){ 
   try { return ___obj = Resolve(wrappedObject.DoughnutGroups(Index));  }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Indexed lookup returning object.
    /// </summary>
    public object Drawings(object Index) {
Index = Unwrap(Index);
uint counter = 10;
				object ___obj;
 while (true){ 
   try { return ___obj = Resolve(wrappedObject.Drawings(Index));  }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Indexed lookup returning object. The method shares its name with a parameter of Protect but
    /// has no connection to it in this code.
    /// </summary>
    public object DrawingObjects(object Index) {
Index = Unwrap(Index);
uint counter = 10;
				object ___obj;
 while (true){ 
   try { return ___obj = Resolve(wrappedObject.DrawingObjects(Index));  }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Indexed lookup returning object.
    /// </summary>
    public object DropDowns(object Index) {
Index = Unwrap(Index);
uint counter = 10;
				object ___obj;
 while (true){ 
   try { return ___obj = Resolve(wrappedObject.DropDowns(Index));  }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Name is unwrapped and the resolved result is returned as object, so the caller deals with
    /// whatever type the evaluation produced.
    /// </summary>
    public object Evaluate(object Name) {
Name = Unwrap(Name);
uint counter = 10;
				object ___obj;
 while (true){ 
   try { return ___obj = Resolve(wrappedObject.Evaluate(Name));  }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Same shape as Evaluate, forwarding to the wrapped _Evaluate member.
    /// </summary>
    public object _Evaluate(object Name) {
Name = Unwrap(Name);
uint counter = 10;
				object ___obj;
 while (true){ 
   try { return ___obj = Resolve(wrappedObject._Evaluate(Name));  }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Indexed lookup returning object.
    /// </summary>
    public object GroupBoxes(object Index) {
Index = Unwrap(Index);
uint counter = 10;
				object ___obj;
 while (true){ 
   try { return ___obj = Resolve(wrappedObject.GroupBoxes(Index));  }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
    /// <summary>
    /// Indexed lookup returning object through Resolve.
    /// </summary>
    public object GroupObjects(object Index) {
Index = Unwrap(Index);
uint counter = 10;
				object ___obj;
 while (true){ 
   try { return ___obj = Resolve(wrappedObject.GroupObjects(Index));  }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }

	#region "Properties"

	/// <summary>
	/// Read-only properties compress the retry loop onto one line: return the cast Resolve result
	/// on success, and handle errors with the same catch used by the methods. This getter casts to
	/// Application, so a Resolve result that does not implement it throws InvalidCastException
	/// without a retry.
	/// </summary>
	public Microsoft.Office.Interop.Excel.Application Application { get { uint counter = 10;while (true) {try { return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
/// <summary>
/// The getter unboxes the Resolve result to the XlCreator enum.
/// </summary>
public Microsoft.Office.Interop.Excel.XlCreator Creator { get { uint counter = 10;while (true) {try { return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
/// <summary>
/// Returns the Resolve result as object without a cast, so only COM or Resolve errors can leave
/// this getter.
/// </summary>
public object Parent { get { uint counter = 10;while (true) {try { return Resolve(wrappedObject.Parent); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
/// <summary>
/// Read-only string getter. The cast lets null through, while a non-string result throws
/// InvalidCastException.
/// </summary>
public string CodeName { get { uint counter = 10;while (true) {try { return (string)Resolve(wrappedObject.CodeName); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
/// <summary>
/// Read-write property. The getter follows the read-only pattern, and the setter runs its own
/// separate ten-attempt loop that breaks after a successful assignment. The assigned value goes to
/// the wrapped chart as given.
/// </summary>
public string _CodeName { get { uint counter = 10;while (true) {try { return (string)Resolve(wrappedObject._CodeName); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject._CodeName = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
/// <summary>
/// The (int) cast unboxes the Resolve result, so a null or non-int result throws before the value
/// is returned.
/// </summary>
public int Index { get { uint counter = 10;while (true) {try { return (int)Resolve(wrappedObject.Index); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
/// <summary>
/// Read-write string property. Get and set each have an independent counter, so a failed read does
/// not reduce the budget of a later write.
/// </summary>
public string Name { get { uint counter = 10;while (true) {try { return (string)Resolve(wrappedObject.Name); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.Name = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
/// <summary>
/// Returns the resolved value untyped, with no cast.
/// </summary>
public object Next { get { uint counter = 10;while (true) {try { return Resolve(wrappedObject.Next); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
/// <summary>
/// Read-write string property with the get/set retry pair.
/// </summary>
public string OnDoubleClick { get { uint counter = 10;while (true) {try { return (string)Resolve(wrappedObject.OnDoubleClick); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.OnDoubleClick = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
/// <summary>
/// Read-write string property. Its setter retries the assignment on the same error code.
/// </summary>
public string OnSheetActivate { get { uint counter = 10;while (true) {try { return (string)Resolve(wrappedObject.OnSheetActivate); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.OnSheetActivate = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
/// <summary>
/// Read-write string property following the same get/set pattern.
/// </summary>
public string OnSheetDeactivate { get { uint counter = 10;while (true) {try { return (string)Resolve(wrappedObject.OnSheetDeactivate); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.OnSheetDeactivate = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
/// <summary>
/// Getter casts the Resolve result to PageSetup.
/// </summary>
public Microsoft.Office.Interop.Excel.PageSetup PageSetup { get { uint counter = 10;while (true) {try { return (Microsoft.Office.Interop.Excel.PageSetup)Resolve(wrappedObject.PageSetup); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
/// <summary>
/// Untyped getter, the counterpart of Next.
/// </summary>
public object Previous { get { uint counter = 10;while (true) {try { return Resolve(wrappedObject.Previous); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
/// <summary>
/// Read-only bool getter. The unboxing cast throws NullReferenceException on a null result, and
/// that is not retried.
/// </summary>
public bool ProtectContents { get { uint counter = 10;while (true) {try { return (bool)Resolve(wrappedObject.ProtectContents); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public bool ProtectDrawingObjects { get { uint counter = 10;while (true) {try { return (bool)Resolve(wrappedObject.ProtectDrawingObjects); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public bool ProtectionMode { get { uint counter = 10;while (true) {try { return (bool)Resolve(wrappedObject.ProtectionMode); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
/// <summary>
/// Read-write enum property. The getter unboxes to XlSheetVisibility, and the setter forwards the
/// enum value with retries.
/// </summary>
public Microsoft.Office.Interop.Excel.XlSheetVisibility Visible { get { uint counter = 10;while (true) {try { return (Microsoft.Office.Interop.Excel.XlSheetVisibility)Resolve(wrappedObject.Visible); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.Visible = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
/// <summary>
/// Getter casts the Resolve result to Shapes.
/// </summary>
public Microsoft.Office.Interop.Excel.Shapes Shapes { get { uint counter = 10;while (true) {try { return (Microsoft.Office.Interop.Excel.Shapes)Resolve(wrappedObject.Shapes); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
/// <summary>
/// Getter casts to ChartGroup. Bar3DGroup, Column3DGroup, Line3DGroup, Pie3DGroup and SurfaceGroup
/// below use the same cast.
/// </summary>
public Microsoft.Office.Interop.Excel.ChartGroup Area3DGroup { get { uint counter = 10;while (true) {try { return (Microsoft.Office.Interop.Excel.ChartGroup)Resolve(wrappedObject.Area3DGroup); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
/// <summary>
/// Read-write bool property with the get/set retry pair.
/// </summary>
public bool AutoScaling { get { uint counter = 10;while (true) {try { return (bool)Resolve(wrappedObject.AutoScaling); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.AutoScaling = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public Microsoft.Office.Interop.Excel.ChartGroup Bar3DGroup { get { uint counter = 10;while (true) {try { return (Microsoft.Office.Interop.Excel.ChartGroup)Resolve(wrappedObject.Bar3DGroup); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
/// <summary>
/// Getter casts the Resolve result to ChartArea.
/// </summary>
public Microsoft.Office.Interop.Excel.ChartArea ChartArea { get { uint counter = 10;while (true) {try { return (Microsoft.Office.Interop.Excel.ChartArea)Resolve(wrappedObject.ChartArea); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public Microsoft.Office.Interop.Excel.ChartTitle ChartTitle { get { uint counter = 10;while (true) {try { return (Microsoft.Office.Interop.Excel.ChartTitle)Resolve(wrappedObject.ChartTitle); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public Microsoft.Office.Interop.Excel.ChartGroup Column3DGroup { get { uint counter = 10;while (true) {try { return (Microsoft.Office.Interop.Excel.ChartGroup)Resolve(wrappedObject.Column3DGroup); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public Microsoft.Office.Interop.Excel.Corners Corners { get { uint counter = 10;while (true) {try { return (Microsoft.Office.Interop.Excel.Corners)Resolve(wrappedObject.Corners); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public Microsoft.Office.Interop.Excel.DataTable DataTable { get { uint counter = 10;while (true) {try { return (Microsoft.Office.Interop.Excel.DataTable)Resolve(wrappedObject.DataTable); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
/// <summary>
/// Read-write int property. The setter passes the int to the wrapped chart as given and repeats the
/// assignment only on the retried error code.
/// </summary>
public int DepthPercent { get { uint counter = 10;while (true) {try { return (int)Resolve(wrappedObject.DepthPercent); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.DepthPercent = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
/// <summary>
/// Read-write enum property using XlDisplayBlanksAs for both get and set.
/// </summary>
public Microsoft.Office.Interop.Excel.XlDisplayBlanksAs DisplayBlanksAs { get { uint counter = 10;while (true) {try { return (Microsoft.Office.Interop.Excel.XlDisplayBlanksAs)Resolve(wrappedObject.DisplayBlanksAs); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.DisplayBlanksAs = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public int Elevation { get { uint counter = 10;while (true) {try { return (int)Resolve(wrappedObject.Elevation); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.Elevation = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public Microsoft.Office.Interop.Excel.Floor Floor { get { uint counter = 10;while (true) {try { return (Microsoft.Office.Interop.Excel.Floor)Resolve(wrappedObject.Floor); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
/// <summary>
/// Read-write int property with the get/set retry pair.
/// </summary>
public int GapDepth { get { uint counter = 10;while (true) {try { return (int)Resolve(wrappedObject.GapDepth); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.GapDepth = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public bool HasDataTable { get { uint counter = 10;while (true) {try { return (bool)Resolve(wrappedObject.HasDataTable); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.HasDataTable = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public bool HasLegend { get { uint counter = 10;while (true) {try { return (bool)Resolve(wrappedObject.HasLegend); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.HasLegend = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public bool HasTitle { get { uint counter = 10;while (true) {try { return (bool)Resolve(wrappedObject.HasTitle); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.HasTitle = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
/// <summary>
/// Read-write int property.
/// </summary>
public int HeightPercent { get { uint counter = 10;while (true) {try { return (int)Resolve(wrappedObject.HeightPercent); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.HeightPercent = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public Microsoft.Office.Interop.Excel.Hyperlinks Hyperlinks { get { uint counter = 10;while (true) {try { return (Microsoft.Office.Interop.Excel.Hyperlinks)Resolve(wrappedObject.Hyperlinks); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
/// <summary>
/// Getter casts the Resolve result to Legend.
/// </summary>
public Microsoft.Office.Interop.Excel.Legend Legend { get { uint counter = 10;while (true) {try { return (Microsoft.Office.Interop.Excel.Legend)Resolve(wrappedObject.Legend); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public Microsoft.Office.Interop.Excel.ChartGroup Line3DGroup { get { uint counter = 10;while (true) {try { return (Microsoft.Office.Interop.Excel.ChartGroup)Resolve(wrappedObject.Line3DGroup); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
/// <summary>
/// Read-write int property.
/// </summary>
public int Perspective { get { uint counter = 10;while (true) {try { return (int)Resolve(wrappedObject.Perspective); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.Perspective = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public Microsoft.Office.Interop.Excel.ChartGroup Pie3DGroup { get { uint counter = 10;while (true) {try { return (Microsoft.Office.Interop.Excel.ChartGroup)Resolve(wrappedObject.Pie3DGroup); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public Microsoft.Office.Interop.Excel.PlotArea PlotArea { get { uint counter = 10;while (true) {try { return (Microsoft.Office.Interop.Excel.PlotArea)Resolve(wrappedObject.PlotArea); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public bool PlotVisibleOnly { get { uint counter = 10;while (true) {try { return (bool)Resolve(wrappedObject.PlotVisibleOnly); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.PlotVisibleOnly = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
/// <summary>
/// Untyped read-write property. The getter returns the resolved object without a cast, and the
/// setter forwards the object as given.
/// </summary>
public object RightAngleAxes { get { uint counter = 10;while (true) {try { return Resolve(wrappedObject.RightAngleAxes); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.RightAngleAxes = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
/// <summary>
/// Untyped read-write property with the same shape as RightAngleAxes.
/// </summary>
public object Rotation { get { uint counter = 10;while (true) {try { return Resolve(wrappedObject.Rotation); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.Rotation = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public bool SizeWithWindow { get { uint counter = 10;while (true) {try { return (bool)Resolve(wrappedObject.SizeWithWindow); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.SizeWithWindow = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public bool ShowWindow { get { uint counter = 10;while (true) {try { return (bool)Resolve(wrappedObject.ShowWindow); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.ShowWindow = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
/// <summary>
/// Read-write int property.
/// </summary>
public int SubType { get { uint counter = 10;while (true) {try { return (int)Resolve(wrappedObject.SubType); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.SubType = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public Microsoft.Office.Interop.Excel.ChartGroup SurfaceGroup { get { uint counter = 10;while (true) {try { return (Microsoft.Office.Interop.Excel.ChartGroup)Resolve(wrappedObject.SurfaceGroup); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
/// <summary>
/// Read-write int property. It is distinct from ChartType on the next line, which uses the
/// XlChartType enum.
/// </summary>
public int Type { get { uint counter = 10;while (true) {try { return (int)Resolve(wrappedObject.Type); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.Type = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
/// <summary>
/// Read-write enum property. The getter unboxes to XlChartType.
/// </summary>
public Microsoft.Office.Interop.Excel.XlChartType ChartType { get { uint counter = 10;while (true) {try { return (Microsoft.Office.Interop.Excel.XlChartType)Resolve(wrappedObject.ChartType); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.ChartType = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public Microsoft.Office.Interop.Excel.Walls Walls { get { uint counter = 10;while (true) {try { return (Microsoft.Office.Interop.Excel.Walls)Resolve(wrappedObject.Walls); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public bool WallsAndGridlines2D { get { uint counter = 10;while (true) {try { return (bool)Resolve(wrappedObject.WallsAndGridlines2D); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.WallsAndGridlines2D = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public Microsoft.Office.Interop.Excel.XlBarShape BarShape { get { uint counter = 10;while (true) {try { return (Microsoft.Office.Interop.Excel.XlBarShape)Resolve(wrappedObject.BarShape); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.BarShape = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
/// <summary>
/// Read-write enum property typed XlRowCol. It is separate from the untyped PlotBy argument that
/// SetSourceData and ChartWizard accept.
/// </summary>
public Microsoft.Office.Interop.Excel.XlRowCol PlotBy { get { uint counter = 10;while (true) {try { return (Microsoft.Office.Interop.Excel.XlRowCol)Resolve(wrappedObject.PlotBy); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.PlotBy = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public bool ProtectFormatting { get { uint counter = 10;while (true) {try { return (bool)Resolve(wrappedObject.ProtectFormatting); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.ProtectFormatting = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public bool ProtectData { get { uint counter = 10;while (true) {try { return (bool)Resolve(wrappedObject.ProtectData); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.ProtectData = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public bool ProtectGoalSeek { get { uint counter = 10;while (true) {try { return (bool)Resolve(wrappedObject.ProtectGoalSeek); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.ProtectGoalSeek = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public bool ProtectSelection { get { uint counter = 10;while (true) {try { return (bool)Resolve(wrappedObject.ProtectSelection); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.ProtectSelection = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
/// <summary>
/// Getter casts the Resolve result to PivotLayout.
/// </summary>
public Microsoft.Office.Interop.Excel.PivotLayout PivotLayout { get { uint counter = 10;while (true) {try { return (Microsoft.Office.Interop.Excel.PivotLayout)Resolve(wrappedObject.PivotLayout); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public bool HasPivotFields { get { uint counter = 10;while (true) {try { return (bool)Resolve(wrappedObject.HasPivotFields); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.HasPivotFields = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
/// <summary>
/// Getter casts to a type from Microsoft.Office.Core rather than the Excel interop namespace.
/// MailEnvelope below does the same.
/// </summary>
public Microsoft.Office.Core.Scripts Scripts { get { uint counter = 10;while (true) {try { return (Microsoft.Office.Core.Scripts)Resolve(wrappedObject.Scripts); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public Microsoft.Office.Interop.Excel.Tab Tab { get { uint counter = 10;while (true) {try { return (Microsoft.Office.Interop.Excel.Tab)Resolve(wrappedObject.Tab); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public Microsoft.Office.Core.MsoEnvelope MailEnvelope { get { uint counter = 10;while (true) {try { return (Microsoft.Office.Core.MsoEnvelope)Resolve(wrappedObject.MailEnvelope); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public bool ShowDataLabelsOverMaximum { get { uint counter = 10;while (true) {try { return (bool)Resolve(wrappedObject.ShowDataLabelsOverMaximum); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.ShowDataLabelsOverMaximum = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public Microsoft.Office.Interop.Excel.Walls SideWall { get { uint counter = 10;while (true) {try { return (Microsoft.Office.Interop.Excel.Walls)Resolve(wrappedObject.SideWall); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public Microsoft.Office.Interop.Excel.Walls BackWall { get { uint counter = 10;while (true) {try { return (Microsoft.Office.Interop.Excel.Walls)Resolve(wrappedObject.BackWall); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
/// <summary>
/// Untyped read-write property.
/// </summary>
public object ChartStyle { get { uint counter = 10;while (true) {try { return Resolve(wrappedObject.ChartStyle); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.ChartStyle = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public int PrintedCommentPages { get { uint counter = 10;while (true) {try { return (int)Resolve(wrappedObject.PrintedCommentPages); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
/// <summary>
/// Read-write bool property forwarded under its name as it stands. Dummy25 on the next line has the
/// same shape.
/// </summary>
public bool Dummy24 { get { uint counter = 10;while (true) {try { return (bool)Resolve(wrappedObject.Dummy24); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.Dummy24 = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public bool Dummy25 { get { uint counter = 10;while (true) {try { return (bool)Resolve(wrappedObject.Dummy25); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.Dummy25 = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public bool ShowReportFilterFieldButtons { get { uint counter = 10;while (true) {try { return (bool)Resolve(wrappedObject.ShowReportFilterFieldButtons); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.ShowReportFilterFieldButtons = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public bool ShowLegendFieldButtons { get { uint counter = 10;while (true) {try { return (bool)Resolve(wrappedObject.ShowLegendFieldButtons); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.ShowLegendFieldButtons = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public bool ShowAxisFieldButtons { get { uint counter = 10;while (true) {try { return (bool)Resolve(wrappedObject.ShowAxisFieldButtons); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.ShowAxisFieldButtons = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public bool ShowValueFieldButtons { get { uint counter = 10;while (true) {try { return (bool)Resolve(wrappedObject.ShowValueFieldButtons); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.ShowValueFieldButtons = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
public bool ShowAllFieldButtons { get { uint counter = 10;while (true) {try { return (bool)Resolve(wrappedObject.ShowAllFieldButtons); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.ShowAllFieldButtons = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
/// <summary>
/// Read-write enum property typed XlCategoryLabelLevel.
/// </summary>
public Microsoft.Office.Interop.Excel.XlCategoryLabelLevel CategoryLabelLevel { get { uint counter = 10;while (true) {try { return (Microsoft.Office.Interop.Excel.XlCategoryLabelLevel)Resolve(wrappedObject.CategoryLabelLevel); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.CategoryLabelLevel = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
/// <summary>
/// Read-write enum property typed XlSeriesNameLevel.
/// </summary>
public Microsoft.Office.Interop.Excel.XlSeriesNameLevel SeriesNameLevel { get { uint counter = 10;while (true) {try { return (Microsoft.Office.Interop.Excel.XlSeriesNameLevel)Resolve(wrappedObject.SeriesNameLevel); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.SeriesNameLevel = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
/// <summary>
/// Read-only bool getter.
/// </summary>
public bool HasHiddenContent { get { uint counter = 10;while (true) {try { return (bool)Resolve(wrappedObject.HasHiddenContent); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
/// <summary>
/// Untyped read-write property. It is the last property in the class and has the same get/set retry
/// pair as the rest.
/// </summary>
public object ChartColor { get { uint counter = 10;while (true) {try { return Resolve(wrappedObject.ChartColor); } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}}} set { uint counter = 10;while (true) {try { wrappedObject.ChartColor = value; break; } catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}} }}
#endregion "Properties"

#region "Methods"

/// <summary>
/// Explicit getter for an indexed property that takes two indexes. Both indexes are unwrapped
/// before the loop, and the resolved result is returned as object.
/// </summary>
public object get_HasAxis(object Index1, object Index2) {
Index1 = Unwrap(Index1);
Index2 = Unwrap(Index2);
uint counter = 10;
				object ___obj;
 while (true){ 
   try { return ___obj = Resolve(wrappedObject.get_HasAxis(Index1, Index2));  }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }
/// <summary>
/// Explicit setter paired with get_HasAxis. Index1 and Index2 are unwrapped first, and the value is
/// forwarded with them inside the retry loop, with break leaving the loop on success.
/// </summary>
public void set_HasAxis(object Index1, object Index2, object value) {
Index1 = Unwrap(Index1);
Index2 = Unwrap(Index2);
uint counter = 10;
 while (true) { 
   try { wrappedObject.set_HasAxis(Index1, Index2, value); break; }
    catch (System.Runtime.InteropServices.COMException e) { if (e.ErrorCode == -2146777998) { if (--counter == 0) throw; System.Threading.Thread.Sleep(50); continue;}throw;}
     } }

	#endregion "Methods"
}
}
