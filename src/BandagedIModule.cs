/*
 * Wraps an Excel module object from the Excel interop library behind the Excel.IModule interface,
 * so callers use it exactly like the underlying COM object. Each method and property accessor
 * forwards to the wrapped object inside one retry loop. A COMException with the HRESULT
 * -2146777998 causes a 50 ms pause and another attempt, and any other exception propagates at
 * once. Arguments pass through the base class's Unwrap before the call, and values read back pass
 * through Resolve before being cast to the interface's return type. The wrapped object must be
 * assigned through WrappedObject before any other member is used, because every member
 * dereferences it.
 */
namespace ExcelBandage
{
    using System;
    using System.Runtime.InteropServices;
    using Excel = Microsoft.Office.Interop.Excel;
    using System.Threading;

    
    /// <summary>
    /// Relies on ExcelBandageBase for Unwrap and Resolve. Its own state is the single wrapped
    /// reference, which all members share.
    /// </summary>
    public class BandagedIModule : ExcelBandageBase, Excel.IModule
    {

        /// <summary>
        /// The live COM object that every call is forwarded to. It is null until WrappedObject is
        /// set, and any member used before then throws NullReferenceException.
        /// </summary>
        private Excel.IModule wrappedObject;
        /// <summary>
        /// The setter casts to Excel.IModule, so assigning an object of another type throws
        /// InvalidCastException. Assigning null passes the cast and leaves the wrapper unusable.
        /// </summary>
        public override object WrappedObject
        {
            get { return wrappedObject; }
            set { wrappedObject = (Excel.IModule)value; }
        }

        /// <summary>
        /// Equality is decided by the wrapped object, compared against the unwrapped form of the
        /// argument rather than against this wrapper instance.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Hashes the wrapped object, matching Equals, so hash-based collections treat this wrapper
        /// consistently with its equality.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Reference pattern for every member below. The COM call is retried only on one specific
        /// HRESULT, with at most 10 attempts and 9 pauses of 50 ms, about 450 ms of sleeping in the
        /// worst case before the last failure is rethrown.
        /// </summary>
        public void Activate()
{
  // The counter is decremented before it is tested, so it never drops below zero. Trace: failures
  // 1 to 9 leave it at 9 down to 1 and retry, and failure 10 brings it to 0 and rethrows.
  uint retryTimes = 10;
  while (true) {
    try {
      wrappedObject.Activate();
      break;
    }
    catch(COMException ex){
       // Only this exact ErrorCode is retried. Any other COMException, and any exception that is
       // not a COMException, leaves the method on the first attempt.
       if(ex.ErrorCode == -2146777998){
          // A bare throw rethrows the original exception with its stack trace, so the caller sees
          // the last COM failure and not a wrapper exception.
          if (--retryTimes == 0) throw;
          // Blocks the calling thread for the pause, and the same call is then issued again in
          // full.
          Thread.Sleep(50);
          continue;
       }
       // Every other COMException propagates unchanged with no retry.
       throw;
    }
  }
}
/// <summary>
/// Before and After are unwrapped once, before the loop, so each retry passes the same unwrapped
/// values.
/// </summary>
public void Copy(object Before, object After)
{
  Before = Unwrap(Before);
After = Unwrap(After);
  uint retryTimes = 10;
  while (true) {
    try {
      wrappedObject.Copy(Before, After);
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
}
/// <summary>
/// Uses the same retry rules as Activate. A retry issues the whole Delete call again.
/// </summary>
public void Delete()
{
  uint retryTimes = 10;
  while (true) {
    try {
      wrappedObject.Delete();
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
}
/// <summary>
/// Like Copy, both position arguments are unwrapped once, outside the retry loop.
/// </summary>
public void Move(object Before, object After)
{
  Before = Unwrap(Before);
After = Unwrap(After);
  uint retryTimes = 10;
  while (true) {
    try {
      wrappedObject.Move(Before, After);
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
}
/// <summary>
/// All seven arguments are unwrapped in order and then passed on unchanged. Any of them may be left
/// for the wrapped object to handle.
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
  uint retryTimes = 10;
  while (true) {
    try {
      wrappedObject._PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate);
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
}
/// <summary>
/// Has no arguments and no return value, and forwards with the same retry rules.
/// </summary>
public void _Dummy18()
{
  uint retryTimes = 10;
  while (true) {
    try {
      wrappedObject._Dummy18();
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
}
/// <summary>
/// The five arguments are unwrapped once, and every retry passes the same values to the wrapped
/// object.
/// </summary>
public void _Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly)
{
  Password = Unwrap(Password);
DrawingObjects = Unwrap(DrawingObjects);
Contents = Unwrap(Contents);
Scenarios = Unwrap(Scenarios);
UserInterfaceOnly = Unwrap(UserInterfaceOnly);
  uint retryTimes = 10;
  while (true) {
    try {
      wrappedObject._Protect(Password, DrawingObjects, Contents, Scenarios, UserInterfaceOnly);
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
}
/// <summary>
/// Forwards with no arguments under the same retry rules.
/// </summary>
public void _Dummy21()
{
  uint retryTimes = 10;
  while (true) {
    try {
      wrappedObject._Dummy21();
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
}
/// <summary>
/// Forwards with no arguments under the same retry rules.
/// </summary>
public void _Dummy23()
{
  uint retryTimes = 10;
  while (true) {
    try {
      wrappedObject._Dummy23();
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
}
/// <summary>
/// Filename is cast back to string after Unwrap. If Unwrap returns anything other than a string or
/// null, an InvalidCastException is thrown before any COM call is made.
/// </summary>
public void _SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout)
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
  uint retryTimes = 10;
  while (true) {
    try {
      wrappedObject._SaveAs(Filename, FileFormat, Password, WriteResPassword, ReadOnlyRecommended, CreateBackup, AddToMru, TextCodepage, TextVisualLayout);
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
}
/// <summary>
/// The single Replace argument is unwrapped before the retry loop.
/// </summary>
public void Select(object Replace)
{
  Replace = Unwrap(Replace);
  uint retryTimes = 10;
  while (true) {
    try {
      wrappedObject.Select(Replace);
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
}
/// <summary>
/// Password is unwrapped once, and a retry resends the same value.
/// </summary>
public void Unprotect(object Password)
{
  Password = Unwrap(Password);
  uint retryTimes = 10;
  while (true) {
    try {
      wrappedObject.Unprotect(Password);
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
}
/// <summary>
/// The only method here that returns a value. The result is read back and passed through Resolve.
/// </summary>
public object InsertFile(object Filename, object Merge)
{
  Filename = Unwrap(Filename);
Merge = Unwrap(Merge);
  uint retryTimes = 10;
  // It is assigned only on the path that reaches break, and every other path out of the loop
  // throws, so ret is always set when it is returned.
  object ret;
  while (true) {
    try {
      // Resolve runs inside the try, but only a COMException is caught. An exception thrown by
      // Resolve is therefore not retried.
      ret = Resolve(wrappedObject.InsertFile(Filename, Merge));
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
  return ret;
}
/// <summary>
/// Works the same way as _SaveAs, including the string cast on Filename before the COM call.
/// </summary>
public void SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout)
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
  uint retryTimes = 10;
  while (true) {
    try {
      wrappedObject.SaveAs(Filename, FileFormat, Password, WriteResPassword, ReadOnlyRecommended, CreateBackup, AddToMru, TextCodepage, TextVisualLayout);
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
}
/// <summary>
/// Works the same way as _Protect, with the five arguments unwrapped once before the retry loop.
/// </summary>
public void Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly)
{
  Password = Unwrap(Password);
DrawingObjects = Unwrap(DrawingObjects);
Contents = Unwrap(Contents);
Scenarios = Unwrap(Scenarios);
UserInterfaceOnly = Unwrap(UserInterfaceOnly);
  uint retryTimes = 10;
  while (true) {
    try {
      wrappedObject.Protect(Password, DrawingObjects, Contents, Scenarios, UserInterfaceOnly);
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
}
/// <summary>
/// Handles its seven arguments in the same way as _PrintOut.
/// </summary>
public void _PrintOut_2(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate)
{
  From = Unwrap(From);
To = Unwrap(To);
Copies = Unwrap(Copies);
Preview = Unwrap(Preview);
ActivePrinter = Unwrap(ActivePrinter);
PrintToFile = Unwrap(PrintToFile);
Collate = Unwrap(Collate);
  uint retryTimes = 10;
  while (true) {
    try {
      wrappedObject._PrintOut_2(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate);
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
}
/// <summary>
/// Handles its seven arguments in the same way as _PrintOut.
/// </summary>
public void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate)
{
  From = Unwrap(From);
To = Unwrap(To);
Copies = Unwrap(Copies);
Preview = Unwrap(Preview);
ActivePrinter = Unwrap(ActivePrinter);
PrintToFile = Unwrap(PrintToFile);
Collate = Unwrap(Collate);
  uint retryTimes = 10;
  while (true) {
    try {
      wrappedObject.PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate);
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
}

        /// <summary>
        /// Each getter reads the COM property, passes it through Resolve and casts the result, all
        /// inside the retry loop.
        /// </summary>
        public Excel.Application Application
        {
            get
            {
  uint retryTimes = 10;
  Excel.Application ret;
  while (true) {
    try {
      // The cast follows Resolve. A result of an unexpected type throws InvalidCastException, and
      // that exception is not retried.
      ret = (Excel.Application)Resolve(wrappedObject.Application);
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
  return ret;
}
        }
        public Excel.XlCreator Creator
        {
            get
            {
  uint retryTimes = 10;
  Excel.XlCreator ret;
  while (true) {
    try {
      // Casting to an enum unboxes the value, so Resolve must return a boxed XlCreator or a boxed
      // value of the enum's underlying type. Any other boxed type throws.
      ret = (Excel.XlCreator)Resolve(wrappedObject.Creator);
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
  return ret;
}
        }
        public object Parent
        {
            get
            {
  uint retryTimes = 10;
  object ret;
  while (true) {
    try {
      // Returned as object after Resolve, with no cast, so whatever Resolve produces reaches the
      // caller.
      ret = Resolve(wrappedObject.Parent);
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
  return ret;
}
        }

        public string CodeName
        {
            get
            {
  uint retryTimes = 10;
  string ret;
  while (true) {
    try {
      // A null from Resolve passes the string cast and is returned as null.
      ret = (string)Resolve(wrappedObject.CodeName);
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
  return ret;
}
        }
        public string _CodeName
        {
            get
            {
  uint retryTimes = 10;
  string ret;
  while (true) {
    try {
      ret = (string)Resolve(wrappedObject._CodeName);
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
  return ret;
}
            // Setters pass value straight to the COM property without Unwrap, and use the same
            // retry rules.
            set
            {
  uint retryTimes = 10;
  while (true) {
    try {
      wrappedObject._CodeName = value;
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
}
        }
        public int Index
        {
            get
            {
  uint retryTimes = 10;
  int ret;
  while (true) {
    try {
      // Unboxing to int throws if Resolve returns a boxed value of any other type, even a numeric
      // one such as long or short.
      ret = (int)Resolve(wrappedObject.Index);
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
  return ret;
}
        }
        public string Name
        {
            get
            {
  uint retryTimes = 10;
  string ret;
  while (true) {
    try {
      ret = (string)Resolve(wrappedObject.Name);
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
  return ret;
}
            // The new name is assigned directly and retried as a whole on the matching HRESULT.
            set
            {
  uint retryTimes = 10;
  while (true) {
    try {
      wrappedObject.Name = value;
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
}
        }
        public object Next
        {
            get
            {
  uint retryTimes = 10;
  object ret;
  while (true) {
    try {
      // Returned uncast, like Parent, so its type depends on what Resolve yields.
      ret = Resolve(wrappedObject.Next);
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
  return ret;
}
        }

        /// <summary>
        /// The getter and setter each run their own retry loop. A read followed by a write can
        /// therefore make up to 20 COM attempts.
        /// </summary>
        public string OnDoubleClick
        {

            get
            {
  uint retryTimes = 10;
  string ret;
  while (true) {
    try {
      ret = (string)Resolve(wrappedObject.OnDoubleClick);
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
  return ret;
}
            set
            {
  uint retryTimes = 10;
  while (true) {
    try {
      // The string is forwarded unchanged, and null is passed on as is.
      wrappedObject.OnDoubleClick = value;
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
}
        }
        public string OnSheetActivate
        {

            get
            {
  uint retryTimes = 10;
  string ret;
  while (true) {
    try {
      ret = (string)Resolve(wrappedObject.OnSheetActivate);
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
  return ret;
}
            set
            {
  uint retryTimes = 10;
  while (true) {
    try {
      // The string is forwarded unchanged, and null is passed on as is.
      wrappedObject.OnSheetActivate = value;
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
}
        }
        public string OnSheetDeactivate
        {

            get
            {
  uint retryTimes = 10;
  string ret;
  while (true) {
    try {
      ret = (string)Resolve(wrappedObject.OnSheetDeactivate);
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
  return ret;
}
            set
            {
  uint retryTimes = 10;
  while (true) {
    try {
      // The string is forwarded unchanged, and null is passed on as is.
      wrappedObject.OnSheetDeactivate = value;
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
}
        }
        public Excel.PageSetup PageSetup
        {
            get
            {
  uint retryTimes = 10;
  Excel.PageSetup ret;
  while (true) {
    try {
      // Casts the resolved value to the interop PageSetup interface, and a mismatch throws without
      // retry.
      ret = (Excel.PageSetup)Resolve(wrappedObject.PageSetup);
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
  return ret;
}
        }
        public object Previous
        {
            get
            {
  uint retryTimes = 10;
  object ret;
  while (true) {
    try {
      // Returned uncast, in the same way as Next.
      ret = Resolve(wrappedObject.Previous);
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
  return ret;
}
        }
        public bool ProtectContents
        {
            get
            {
  uint retryTimes = 10;
  bool ret;
  while (true) {
    try {
      // Unboxing to bool requires Resolve to return a boxed bool, and any other type throws
      // InvalidCastException.
      ret = (bool)Resolve(wrappedObject.ProtectContents);
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
  return ret;
}
        }
        public bool ProtectionMode
        {
            get
            {
  uint retryTimes = 10;
  bool ret;
  while (true) {
    try {
      // The same unboxing rule as ProtectContents applies.
      ret = (bool)Resolve(wrappedObject.ProtectionMode);
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
  return ret;
}
        }
        public Excel.XlSheetVisibility Visible
        {
            get
            {
  uint retryTimes = 10;
  Excel.XlSheetVisibility ret;
  while (true) {
    try {
      // The enum unboxing rule described for Creator applies here too.
      ret = (Excel.XlSheetVisibility)Resolve(wrappedObject.Visible);
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
  return ret;
}
            set
            {
  uint retryTimes = 10;
  while (true) {
    try {
      // The enum value is assigned directly. Values outside the defined members are not checked
      // here and reach the COM call as given.
      wrappedObject.Visible = value;
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
}
        }
        public Excel.Shapes Shapes
        {
            get
            {
  uint retryTimes = 10;
  Excel.Shapes ret;
  while (true) {
    try {
      // Like the other typed getters, a cast failure after Resolve escapes the loop at once.
      ret = (Excel.Shapes)Resolve(wrappedObject.Shapes);
      break;
    }
    catch(COMException ex){
       if(ex.ErrorCode == -2146777998){
          if (--retryTimes == 0) throw;
          Thread.Sleep(50);
          continue;
       }
       throw;
    }
  }
  return ret;
}
        }
    }
}
