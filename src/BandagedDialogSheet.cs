/*
 * Wraps an Excel DialogSheet COM object and forwards every DialogSheet member to it, retrying a
 * forwarded call while it fails with one particular COM error code. Each method and accessor runs
 * the same loop: a counter starts at 10, and a matching COMException decrements it and sleeps 50
 * ms before the next try. The tenth matching failure, or any other exception, reaches the caller.
 * Arguments go through ExcelBandageBase.Unwrap once before the loop, and results go through
 * ExcelBandageBase.Resolve before being cast to the declared type. The only state is the wrapped
 * instance in wrappedObject, which must be set through WrappedObject before any other member is
 * used.
 */
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;

namespace ExcelBandage
{
  /// <summary>
  /// Implements the DialogSheet interface purely by delegation to the wrapped instance;
  /// ExcelBandageBase supplies the Unwrap and Resolve helpers and declares the WrappedObject member
  /// that is overridden here.
  /// </summary>
  public class BandagedDialogSheet : ExcelBandageBase, DialogSheet
  {
    /// <summary>
    /// Target of every forwarded call. It stays null until WrappedObject is assigned, and any
    /// member other than the WrappedObject accessors then fails with a NullReferenceException when
    /// it dereferences it.
    /// </summary>
    private DialogSheet wrappedObject;

    /// <summary>
    /// Exposes the wrapped instance as a plain object, so code typed against ExcelBandageBase can
    /// read or replace it without referring to DialogSheet.
    /// </summary>
    public override object WrappedObject
    {
      get
      {
        return this.wrappedObject;
      }
      set
      {
        // The explicit cast throws InvalidCastException for any value that does not implement
        // DialogSheet, so a wrong object is rejected at assignment rather than at the first
        // forwarded call; a null value passes the cast and is stored.
        this.wrappedObject = (DialogSheet) value;
      }
    }

    /// <summary>
    /// Equality is decided by the wrapped instance: obj is first passed through Unwrap, then the
    /// wrapped object's own Equals compares against the result, so this wrapper's reference
    /// identity plays no part; with nothing wrapped this throws NullReferenceException.
    /// </summary>
    public override bool Equals(object obj)
    {
      return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
    }

    /// <summary>
    /// Takes the hash from the wrapped object, so two wrappers holding the same instance return the
    /// same hash, in line with the delegation in Equals.
    /// </summary>
    public override int GetHashCode()
    {
      return this.wrappedObject.GetHashCode();
    }

    /// <summary>
    /// Index is unwrapped once, before the loop, so every retry sends the same value; the COM
    /// result goes through Resolve and is returned as object without any cast, so no
    /// InvalidCastException can arise on the way out.
    /// </summary>
    public object Pictures(object Index)
    {
      Index = ExcelBandageBase.Unwrap(Index);
      // An attempt budget, not a delay. Trace: failures one to nine take the counter from 9 down
      // to 1 and each is followed by a 50 ms sleep; the tenth failure brings it to 0 and rethrows,
      // so at most ten calls and about 450 ms of sleeping.
      uint num = 10;
      // The loop ends only by returning a result or by an exception leaving it; nothing runs after
      // the loop.
      while (true)
      {
        try
        {
          // Returning from inside the try leaves the loop on the first attempt that succeeds,
          // whichever attempt that is.
          return ExcelBandageBase.Resolve(this.wrappedObject.Pictures(Index));
        }
        catch (COMException ex)
        {
          // Only this exact ErrorCode is treated as worth retrying; any other COMException is
          // rethrown at once from the else branch, and exceptions that are not COMException are
          // never caught.
          if (ex.ErrorCode == -2146777998)
          {
            // The decrement comes before the test, so the counter is checked after each failure
            // and reaches zero exactly on the tenth; it never drops below zero because zero throws
            // before another decrement, and the bare throw keeps the original stack trace.
            if ((int) --num == 0)
              throw;
            // Blocks the calling thread for a fixed 50 ms between attempts; the wait does not grow
            // from one attempt to the next.
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// _Dummy74 takes no arguments, so nothing is unwrapped; it is forwarded with the same retry
    /// budget and returns nothing.
    /// </summary>
    public void _Dummy74()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject._Dummy74();
          // Without this break the while (true) loop would repeat a call that already succeeded;
          // void members leave the loop here instead of returning.
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// _Dummy75 is forwarded with no arguments and no result; only the retry loop surrounds it.
    /// </summary>
    public void _Dummy75()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject._Dummy75();
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// _Dummy76 uses the same argument-free void forwarding; a matching failure on the tenth
    /// attempt reaches the caller as the original COMException.
    /// </summary>
    public void _Dummy76()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject._Dummy76();
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// Rectangles works like Pictures: the unwrapped Index is reused on each attempt and the
    /// resolved result is returned untyped as object.
    /// </summary>
    public object Rectangles(object Index)
    {
      Index = ExcelBandageBase.Unwrap(Index);
      uint num = 10;
      while (true)
      {
        try
        {
          return ExcelBandageBase.Resolve(this.wrappedObject.Rectangles(Index));
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// _Dummy78 is a parameterless pass-through; each retry calls the wrapped member again from the
    /// start.
    /// </summary>
    public void _Dummy78()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject._Dummy78();
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// The counter is local to each call, so failures during an earlier call never reduce the
    /// budget of a later one.
    /// </summary>
    public void _Dummy79()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject._Dummy79();
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// ScrollBars unwraps Index before the first attempt; if Unwrap itself throws, that exception
    /// leaves before any COM call and is not retried.
    /// </summary>
    public object ScrollBars(object Index)
    {
      Index = ExcelBandageBase.Unwrap(Index);
      uint num = 10;
      while (true)
      {
        try
        {
          return ExcelBandageBase.Resolve(this.wrappedObject.ScrollBars(Index));
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// _Dummy82 is forwarded with no arguments; the only thing concurrent calls share is the
    /// wrapped instance, since the counter lives on each call's stack.
    /// </summary>
    public void _Dummy82()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject._Dummy82();
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// _Dummy83 is retried on the same terms; any other COM error code ends it on the first
    /// failure.
    /// </summary>
    public void _Dummy83()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject._Dummy83();
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// Spinners takes one Index argument, unwraps it once, and hands back the resolved return value
    /// as object.
    /// </summary>
    public object Spinners(object Index)
    {
      Index = ExcelBandageBase.Unwrap(Index);
      uint num = 10;
      while (true)
      {
        try
        {
          return ExcelBandageBase.Resolve(this.wrappedObject.Spinners(Index));
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// _Dummy85 has no return value, so success leaves the loop through break rather than return.
    /// </summary>
    public void _Dummy85()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject._Dummy85();
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// _Dummy86 is a plain forwarding call; a matching error that persists costs ten calls and nine
    /// 50 ms sleeps before it is thrown.
    /// </summary>
    public void _Dummy86()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject._Dummy86();
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// TextBoxes forwards the unwrapped Index and returns whatever Resolve yields for the wrapped
    /// sheet's result, without a cast.
    /// </summary>
    public object TextBoxes(object Index)
    {
      Index = ExcelBandageBase.Unwrap(Index);
      uint num = 10;
      while (true)
      {
        try
        {
          return ExcelBandageBase.Resolve(this.wrappedObject.TextBoxes(Index));
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// _Dummy88 is forwarded with no arguments under the shared retry rule.
    /// </summary>
    public void _Dummy88()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject._Dummy88();
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// The retry decision for _Dummy89 looks only at ErrorCode, never at the exception message or
    /// any inner exception.
    /// </summary>
    public void _Dummy89()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject._Dummy89();
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// _Dummy90 is another argument-free void call wrapped in the retry loop.
    /// </summary>
    public void _Dummy90()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject._Dummy90();
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// ClearCircles is forwarded without arguments; if the wrapped call keeps failing with the
    /// retried code, it is tried ten times in total.
    /// </summary>
    public void ClearCircles()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject.ClearCircles();
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// CircleInvalid is forwarded the same way; success on any attempt ends the loop through break.
    /// </summary>
    public void CircleInvalid()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject.CircleInvalid();
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// PrintOut unwraps all eight arguments in parameter order before the loop, so unwrapping runs
    /// once however many attempts follow, and every attempt receives identical values.
    /// </summary>
    public void PrintOut(
      object From,
      object To,
      object Copies,
      object Preview,
      object ActivePrinter,
      object PrintToFile,
      object Collate,
      object PrToFileName)
    {
      // The parameters are reassigned in place; the caller's variables are unaffected because none
      // of them are ref parameters.
      From = ExcelBandageBase.Unwrap(From);
      To = ExcelBandageBase.Unwrap(To);
      Copies = ExcelBandageBase.Unwrap(Copies);
      Preview = ExcelBandageBase.Unwrap(Preview);
      ActivePrinter = ExcelBandageBase.Unwrap(ActivePrinter);
      PrintToFile = ExcelBandageBase.Unwrap(PrintToFile);
      Collate = ExcelBandageBase.Unwrap(Collate);
      PrToFileName = ExcelBandageBase.Unwrap(PrToFileName);
      // The budget starts only after all the unwrapping, so an exception from Unwrap is never
      // counted or retried.
      uint num = 10;
      while (true)
      {
        try
        {
          // The eight values are passed positionally, in the order they were received.
          this.wrappedObject.PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName);
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// _CheckSpelling unwraps its six arguments once and forwards them unchanged on each retry;
    /// nothing is returned.
    /// </summary>
    public void _CheckSpelling(
      object CustomDictionary,
      object IgnoreUppercase,
      object AlwaysSuggest,
      object SpellLang,
      object IgnoreFinalYaa,
      object SpellScript)
    {
      CustomDictionary = ExcelBandageBase.Unwrap(CustomDictionary);
      IgnoreUppercase = ExcelBandageBase.Unwrap(IgnoreUppercase);
      AlwaysSuggest = ExcelBandageBase.Unwrap(AlwaysSuggest);
      SpellLang = ExcelBandageBase.Unwrap(SpellLang);
      IgnoreFinalYaa = ExcelBandageBase.Unwrap(IgnoreFinalYaa);
      SpellScript = ExcelBandageBase.Unwrap(SpellScript);
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject._CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang, IgnoreFinalYaa, SpellScript);
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// SaveAs unwraps all ten arguments. Filename is declared as string, so it is boxed for Unwrap
    /// and cast back; that cast throws InvalidCastException before any attempt if Unwrap returns
    /// something other than a string or null.
    /// </summary>
    public void SaveAs(
      string Filename,
      object FileFormat,
      object Password,
      object WriteResPassword,
      object ReadOnlyRecommended,
      object CreateBackup,
      object AddToMru,
      object TextCodepage,
      object TextVisualLayout,
      object Local)
    {
      // A null Filename survives the round trip, because casting null to string succeeds.
      Filename = (string) ExcelBandageBase.Unwrap((object) Filename);
      FileFormat = ExcelBandageBase.Unwrap(FileFormat);
      Password = ExcelBandageBase.Unwrap(Password);
      WriteResPassword = ExcelBandageBase.Unwrap(WriteResPassword);
      ReadOnlyRecommended = ExcelBandageBase.Unwrap(ReadOnlyRecommended);
      CreateBackup = ExcelBandageBase.Unwrap(CreateBackup);
      AddToMru = ExcelBandageBase.Unwrap(AddToMru);
      TextCodepage = ExcelBandageBase.Unwrap(TextCodepage);
      TextVisualLayout = ExcelBandageBase.Unwrap(TextVisualLayout);
      Local = ExcelBandageBase.Unwrap(Local);
      uint num = 10;
      while (true)
      {
        try
        {
          // The ten positional arguments go through unchanged on every attempt; a retry repeats
          // the whole SaveAs call.
          this.wrappedObject.SaveAs(Filename, FileFormat, Password, WriteResPassword, ReadOnlyRecommended, CreateBackup, AddToMru, TextCodepage, TextVisualLayout, Local);
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// PasteSpecial unwraps its seven arguments, NoHTMLFormatting last, and forwards them in that
    /// order on each attempt.
    /// </summary>
    public void PasteSpecial(
      object Format,
      object Link,
      object DisplayAsIcon,
      object IconFileName,
      object IconIndex,
      object IconLabel,
      object NoHTMLFormatting)
    {
      Format = ExcelBandageBase.Unwrap(Format);
      Link = ExcelBandageBase.Unwrap(Link);
      DisplayAsIcon = ExcelBandageBase.Unwrap(DisplayAsIcon);
      IconFileName = ExcelBandageBase.Unwrap(IconFileName);
      IconIndex = ExcelBandageBase.Unwrap(IconIndex);
      IconLabel = ExcelBandageBase.Unwrap(IconLabel);
      NoHTMLFormatting = ExcelBandageBase.Unwrap(NoHTMLFormatting);
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject.PasteSpecial(Format, Link, DisplayAsIcon, IconFileName, IconIndex, IconLabel, NoHTMLFormatting);
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// Protect unwraps each of its sixteen arguments one by one before the loop. Adding or
    /// reordering a parameter means updating both this unwrap list and the forwarded call, which
    /// must keep the same positional order.
    /// </summary>
    public void Protect(
      object Password,
      object DrawingObjects,
      object Contents,
      object Scenarios,
      object UserInterfaceOnly,
      object AllowFormattingCells,
      object AllowFormattingColumns,
      object AllowFormattingRows,
      object AllowInsertingColumns,
      object AllowInsertingRows,
      object AllowInsertingHyperlinks,
      object AllowDeletingColumns,
      object AllowDeletingRows,
      object AllowSorting,
      object AllowFiltering,
      object AllowUsingPivotTables)
    {
      Password = ExcelBandageBase.Unwrap(Password);
      DrawingObjects = ExcelBandageBase.Unwrap(DrawingObjects);
      Contents = ExcelBandageBase.Unwrap(Contents);
      Scenarios = ExcelBandageBase.Unwrap(Scenarios);
      UserInterfaceOnly = ExcelBandageBase.Unwrap(UserInterfaceOnly);
      AllowFormattingCells = ExcelBandageBase.Unwrap(AllowFormattingCells);
      AllowFormattingColumns = ExcelBandageBase.Unwrap(AllowFormattingColumns);
      AllowFormattingRows = ExcelBandageBase.Unwrap(AllowFormattingRows);
      AllowInsertingColumns = ExcelBandageBase.Unwrap(AllowInsertingColumns);
      AllowInsertingRows = ExcelBandageBase.Unwrap(AllowInsertingRows);
      AllowInsertingHyperlinks = ExcelBandageBase.Unwrap(AllowInsertingHyperlinks);
      AllowDeletingColumns = ExcelBandageBase.Unwrap(AllowDeletingColumns);
      AllowDeletingRows = ExcelBandageBase.Unwrap(AllowDeletingRows);
      AllowSorting = ExcelBandageBase.Unwrap(AllowSorting);
      AllowFiltering = ExcelBandageBase.Unwrap(AllowFiltering);
      AllowUsingPivotTables = ExcelBandageBase.Unwrap(AllowUsingPivotTables);
      uint num = 10;
      while (true)
      {
        try
        {
          // Argument order here must match the parameter order above, since every value is passed
          // by position.
          this.wrappedObject.Protect(Password, DrawingObjects, Contents, Scenarios, UserInterfaceOnly, AllowFormattingCells, AllowFormattingColumns, AllowFormattingRows, AllowInsertingColumns, AllowInsertingRows, AllowInsertingHyperlinks, AllowDeletingColumns, AllowDeletingRows, AllowSorting, AllowFiltering, AllowUsingPivotTables);
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// _Dummy113 is forwarded with no arguments and the standard retry.
    /// </summary>
    public void _Dummy113()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject._Dummy113();
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// _Dummy114 is forwarded the same way and has no result to resolve.
    /// </summary>
    public void _Dummy114()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject._Dummy114();
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// _Dummy115 is retried only on the one tested error code; anything else surfaces on the first
    /// failure.
    /// </summary>
    public void _Dummy115()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject._Dummy115();
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// PrintOutEx takes the same eight parameters as PrintOut and treats them the same way: it
    /// unwraps them once, then forwards them positionally with retry.
    /// </summary>
    public void PrintOutEx(
      object From,
      object To,
      object Copies,
      object Preview,
      object ActivePrinter,
      object PrintToFile,
      object Collate,
      object PrToFileName)
    {
      From = ExcelBandageBase.Unwrap(From);
      To = ExcelBandageBase.Unwrap(To);
      Copies = ExcelBandageBase.Unwrap(Copies);
      Preview = ExcelBandageBase.Unwrap(Preview);
      ActivePrinter = ExcelBandageBase.Unwrap(ActivePrinter);
      PrintToFile = ExcelBandageBase.Unwrap(PrintToFile);
      Collate = ExcelBandageBase.Unwrap(Collate);
      PrToFileName = ExcelBandageBase.Unwrap(PrToFileName);
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject.PrintOutEx(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName);
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// ExportAsFixedFormat's first parameter is an enum, so it is boxed for Unwrap and unboxed back
    /// to XlFixedFormatType; the remaining eight object arguments are unwrapped in parameter order.
    /// </summary>
    public void ExportAsFixedFormat(
      XlFixedFormatType Type,
      object Filename,
      object Quality,
      object IncludeDocProperties,
      object IgnorePrintAreas,
      object From,
      object To,
      object OpenAfterPublish,
      object FixedFormatExtClassPtr)
    {
      // If Unwrap returns null, unboxing throws NullReferenceException; if it returns a value that
      // cannot be unboxed to the enum, the cast throws InvalidCastException. Either way this
      // happens outside the retry loop.
      Type = (XlFixedFormatType) ExcelBandageBase.Unwrap((object) Type);
      Filename = ExcelBandageBase.Unwrap(Filename);
      Quality = ExcelBandageBase.Unwrap(Quality);
      IncludeDocProperties = ExcelBandageBase.Unwrap(IncludeDocProperties);
      IgnorePrintAreas = ExcelBandageBase.Unwrap(IgnorePrintAreas);
      From = ExcelBandageBase.Unwrap(From);
      To = ExcelBandageBase.Unwrap(To);
      OpenAfterPublish = ExcelBandageBase.Unwrap(OpenAfterPublish);
      FixedFormatExtClassPtr = ExcelBandageBase.Unwrap(FixedFormatExtClassPtr);
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject.ExportAsFixedFormat(Type, Filename, Quality, IncludeDocProperties, IgnorePrintAreas, From, To, OpenAfterPublish, FixedFormatExtClassPtr);
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// EditBoxes unwraps Index and returns the resolved result as an untyped object.
    /// </summary>
    public object EditBoxes(object Index)
    {
      Index = ExcelBandageBase.Unwrap(Index);
      uint num = 10;
      while (true)
      {
        try
        {
          return ExcelBandageBase.Resolve(this.wrappedObject.EditBoxes(Index));
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// Hide unwraps Cancel. Its bool result is boxed when passed to Resolve and unboxed by the
    /// cast, so if Resolve returns anything but a boxed bool, the cast throws InvalidCastException.
    /// </summary>
    public bool Hide(object Cancel)
    {
      Cancel = ExcelBandageBase.Unwrap(Cancel);
      uint num = 10;
      while (true)
      {
        try
        {
          // The cast sits inside the try, but only COMException is caught, so a failed cast
          // escapes on the first attempt without retry.
          return (bool) ExcelBandageBase.Resolve(this.wrappedObject.Hide(Cancel));
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// Show takes no arguments; its bool result follows the same path through boxing, Resolve and
    /// unboxing as in Hide.
    /// </summary>
    public bool Show()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          return (bool) ExcelBandageBase.Resolve(this.wrappedObject.Show());
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// Activate is forwarded with no arguments and no result.
    /// </summary>
    public void Activate()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject.Activate();
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// Copy unwraps Before and After separately before the loop, then passes both positionally on
    /// every attempt.
    /// </summary>
    public void Copy(object Before, object After)
    {
      Before = ExcelBandageBase.Unwrap(Before);
      After = ExcelBandageBase.Unwrap(After);
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject.Copy(Before, After);
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// Delete is forwarded with no arguments; a retried attempt calls Delete again on the same
    /// wrapped instance.
    /// </summary>
    public void Delete()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject.Delete();
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// Move follows Copy: Before and After are unwrapped once and passed by position.
    /// </summary>
    public void Move(object Before, object After)
    {
      Before = ExcelBandageBase.Unwrap(Before);
      After = ExcelBandageBase.Unwrap(After);
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject.Move(Before, After);
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// _PrintOut takes PrintOut's first seven parameters, without PrToFileName, and unwraps each
    /// once before the loop.
    /// </summary>
    public void _PrintOut(
      object From,
      object To,
      object Copies,
      object Preview,
      object ActivePrinter,
      object PrintToFile,
      object Collate)
    {
      From = ExcelBandageBase.Unwrap(From);
      To = ExcelBandageBase.Unwrap(To);
      Copies = ExcelBandageBase.Unwrap(Copies);
      Preview = ExcelBandageBase.Unwrap(Preview);
      ActivePrinter = ExcelBandageBase.Unwrap(ActivePrinter);
      PrintToFile = ExcelBandageBase.Unwrap(PrintToFile);
      Collate = ExcelBandageBase.Unwrap(Collate);
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject._PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate);
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// PrintPreview unwraps its single EnableChanges argument and forwards that value on every
    /// attempt.
    /// </summary>
    public void PrintPreview(object EnableChanges)
    {
      EnableChanges = ExcelBandageBase.Unwrap(EnableChanges);
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject.PrintPreview(EnableChanges);
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// _Protect takes Protect's first five parameters, in the same order, and unwraps and forwards
    /// them the same way.
    /// </summary>
    public void _Protect(
      object Password,
      object DrawingObjects,
      object Contents,
      object Scenarios,
      object UserInterfaceOnly)
    {
      Password = ExcelBandageBase.Unwrap(Password);
      DrawingObjects = ExcelBandageBase.Unwrap(DrawingObjects);
      Contents = ExcelBandageBase.Unwrap(Contents);
      Scenarios = ExcelBandageBase.Unwrap(Scenarios);
      UserInterfaceOnly = ExcelBandageBase.Unwrap(UserInterfaceOnly);
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject._Protect(Password, DrawingObjects, Contents, Scenarios, UserInterfaceOnly);
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// _SaveAs matches SaveAs without the final Local argument.
    /// </summary>
    public void _SaveAs(
      string Filename,
      object FileFormat,
      object Password,
      object WriteResPassword,
      object ReadOnlyRecommended,
      object CreateBackup,
      object AddToMru,
      object TextCodepage,
      object TextVisualLayout)
    {
      // Filename takes the same string round trip through Unwrap as in SaveAs; casting back throws
      // InvalidCastException outside the loop if Unwrap returns a non-string.
      Filename = (string) ExcelBandageBase.Unwrap((object) Filename);
      FileFormat = ExcelBandageBase.Unwrap(FileFormat);
      Password = ExcelBandageBase.Unwrap(Password);
      WriteResPassword = ExcelBandageBase.Unwrap(WriteResPassword);
      ReadOnlyRecommended = ExcelBandageBase.Unwrap(ReadOnlyRecommended);
      CreateBackup = ExcelBandageBase.Unwrap(CreateBackup);
      AddToMru = ExcelBandageBase.Unwrap(AddToMru);
      TextCodepage = ExcelBandageBase.Unwrap(TextCodepage);
      TextVisualLayout = ExcelBandageBase.Unwrap(TextVisualLayout);
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject._SaveAs(Filename, FileFormat, Password, WriteResPassword, ReadOnlyRecommended, CreateBackup, AddToMru, TextCodepage, TextVisualLayout);
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// Select unwraps Replace once and forwards it inside the retry loop.
    /// </summary>
    public void Select(object Replace)
    {
      Replace = ExcelBandageBase.Unwrap(Replace);
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject.Select(Replace);
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// Unprotect unwraps Password before the loop; the same unwrapped value is sent on each
    /// attempt.
    /// </summary>
    public void Unprotect(object Password)
    {
      Password = ExcelBandageBase.Unwrap(Password);
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject.Unprotect(Password);
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// _Dummy29 is forwarded with no arguments and the standard retry.
    /// </summary>
    public void _Dummy29()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject._Dummy29();
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// Arcs unwraps Index and returns the resolved result without a cast.
    /// </summary>
    public object Arcs(object Index)
    {
      Index = ExcelBandageBase.Unwrap(Index);
      uint num = 10;
      while (true)
      {
        try
        {
          return ExcelBandageBase.Resolve(this.wrappedObject.Arcs(Index));
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// _Dummy31 is an argument-free void call with the retry loop around it.
    /// </summary>
    public void _Dummy31()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject._Dummy31();
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// _Dummy32 is forwarded the same way; success leaves through break.
    /// </summary>
    public void _Dummy32()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject._Dummy32();
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// Buttons unwraps Index; the wrapped sheet's result reaches the caller only after passing
    /// through Resolve.
    /// </summary>
    public object Buttons(object Index)
    {
      Index = ExcelBandageBase.Unwrap(Index);
      uint num = 10;
      while (true)
      {
        try
        {
          return ExcelBandageBase.Resolve(this.wrappedObject.Buttons(Index));
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// _Dummy34 is forwarded with no arguments and no result.
    /// </summary>
    public void _Dummy34()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject._Dummy34();
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// _Dummy36 is forwarded with no arguments and no result under the same ten-attempt budget.
    /// </summary>
    public void _Dummy36()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject._Dummy36();
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// ChartObjects follows the collection-accessor pattern: it unwraps Index once, resolves the
    /// result and returns it as object.
    /// </summary>
    public object ChartObjects(object Index)
    {
      Index = ExcelBandageBase.Unwrap(Index);
      uint num = 10;
      while (true)
      {
        try
        {
          return ExcelBandageBase.Resolve(this.wrappedObject.ChartObjects(Index));
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// CheckBoxes follows the same pattern: Index is unwrapped once and the resolved result is
    /// returned uncast.
    /// </summary>
    public object CheckBoxes(object Index)
    {
      Index = ExcelBandageBase.Unwrap(Index);
      uint num = 10;
      while (true)
      {
        try
        {
          return ExcelBandageBase.Resolve(this.wrappedObject.CheckBoxes(Index));
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// CheckSpelling unwraps its four arguments, which are the first four parameters of
    /// _CheckSpelling, and forwards them in the same order.
    /// </summary>
    public void CheckSpelling(
      object CustomDictionary,
      object IgnoreUppercase,
      object AlwaysSuggest,
      object SpellLang)
    {
      CustomDictionary = ExcelBandageBase.Unwrap(CustomDictionary);
      IgnoreUppercase = ExcelBandageBase.Unwrap(IgnoreUppercase);
      AlwaysSuggest = ExcelBandageBase.Unwrap(AlwaysSuggest);
      SpellLang = ExcelBandageBase.Unwrap(SpellLang);
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang);
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// _Dummy40 is forwarded with no arguments; a non-matching COM error ends it immediately.
    /// </summary>
    public void _Dummy40()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject._Dummy40();
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// _Dummy41 is forwarded the same way as the other argument-free void members.
    /// </summary>
    public void _Dummy41()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject._Dummy41();
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// _Dummy42 is a parameterless pass-through with retry.
    /// </summary>
    public void _Dummy42()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject._Dummy42();
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// _Dummy43 is a parameterless pass-through with retry; it returns nothing.
    /// </summary>
    public void _Dummy43()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject._Dummy43();
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// _Dummy44 is forwarded with no arguments; the loop exits through break on success.
    /// </summary>
    public void _Dummy44()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject._Dummy44();
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// _Dummy45 is forwarded with no arguments; matching failures sleep 50 ms between attempts.
    /// </summary>
    public void _Dummy45()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject._Dummy45();
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// Drawings unwraps Index and returns the resolved result as object.
    /// </summary>
    public object Drawings(object Index)
    {
      Index = ExcelBandageBase.Unwrap(Index);
      uint num = 10;
      while (true)
      {
        try
        {
          return ExcelBandageBase.Resolve(this.wrappedObject.Drawings(Index));
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// DrawingObjects here is the collection accessor, not Protect's parameter of the same name;
    /// Index is unwrapped and the result resolved and returned uncast.
    /// </summary>
    public object DrawingObjects(object Index)
    {
      Index = ExcelBandageBase.Unwrap(Index);
      uint num = 10;
      while (true)
      {
        try
        {
          return ExcelBandageBase.Resolve(this.wrappedObject.DrawingObjects(Index));
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// DropDowns unwraps Index once and returns the resolved result.
    /// </summary>
    public object DropDowns(object Index)
    {
      Index = ExcelBandageBase.Unwrap(Index);
      uint num = 10;
      while (true)
      {
        try
        {
          return ExcelBandageBase.Resolve(this.wrappedObject.DropDowns(Index));
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// Evaluate unwraps Name and returns the resolved result as object; the result's type depends
    /// on what the wrapped sheet returns, and no cast is applied.
    /// </summary>
    public object Evaluate(object Name)
    {
      Name = ExcelBandageBase.Unwrap(Name);
      uint num = 10;
      while (true)
      {
        try
        {
          return ExcelBandageBase.Resolve(this.wrappedObject.Evaluate(Name));
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// _Evaluate is handled exactly like Evaluate but calls the wrapped _Evaluate member.
    /// </summary>
    public object _Evaluate(object Name)
    {
      Name = ExcelBandageBase.Unwrap(Name);
      uint num = 10;
      while (true)
      {
        try
        {
          return ExcelBandageBase.Resolve(this.wrappedObject._Evaluate(Name));
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// _Dummy56 is forwarded with no arguments under the retry loop.
    /// </summary>
    public void _Dummy56()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject._Dummy56();
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// ResetAllPageBreaks is forwarded without arguments; every retry repeats the full call.
    /// </summary>
    public void ResetAllPageBreaks()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject.ResetAllPageBreaks();
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// GroupBoxes unwraps Index and returns the resolved result.
    /// </summary>
    public object GroupBoxes(object Index)
    {
      Index = ExcelBandageBase.Unwrap(Index);
      uint num = 10;
      while (true)
      {
        try
        {
          return ExcelBandageBase.Resolve(this.wrappedObject.GroupBoxes(Index));
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// GroupObjects unwraps Index and returns the resolved result.
    /// </summary>
    public object GroupObjects(object Index)
    {
      Index = ExcelBandageBase.Unwrap(Index);
      uint num = 10;
      while (true)
      {
        try
        {
          return ExcelBandageBase.Resolve(this.wrappedObject.GroupObjects(Index));
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// Labels unwraps Index once; repeated attempts reuse that value.
    /// </summary>
    public object Labels(object Index)
    {
      Index = ExcelBandageBase.Unwrap(Index);
      uint num = 10;
      while (true)
      {
        try
        {
          return ExcelBandageBase.Resolve(this.wrappedObject.Labels(Index));
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// Lines unwraps Index and returns the resolved result without a cast.
    /// </summary>
    public object Lines(object Index)
    {
      Index = ExcelBandageBase.Unwrap(Index);
      uint num = 10;
      while (true)
      {
        try
        {
          return ExcelBandageBase.Resolve(this.wrappedObject.Lines(Index));
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// ListBoxes unwraps Index and returns the resolved result.
    /// </summary>
    public object ListBoxes(object Index)
    {
      Index = ExcelBandageBase.Unwrap(Index);
      uint num = 10;
      while (true)
      {
        try
        {
          return ExcelBandageBase.Resolve(this.wrappedObject.ListBoxes(Index));
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// OLEObjects unwraps Index and returns the resolved result as object.
    /// </summary>
    public object OLEObjects(object Index)
    {
      Index = ExcelBandageBase.Unwrap(Index);
      uint num = 10;
      while (true)
      {
        try
        {
          return ExcelBandageBase.Resolve(this.wrappedObject.OLEObjects(Index));
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// _Dummy65 is forwarded with no arguments and no result.
    /// </summary>
    public void _Dummy65()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject._Dummy65();
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// _Dummy66 is forwarded with no arguments and no result.
    /// </summary>
    public void _Dummy66()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject._Dummy66();
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// _Dummy67 is forwarded with no arguments and no result.
    /// </summary>
    public void _Dummy67()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject._Dummy67();
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// OptionButtons unwraps Index and returns the resolved result.
    /// </summary>
    public object OptionButtons(object Index)
    {
      Index = ExcelBandageBase.Unwrap(Index);
      uint num = 10;
      while (true)
      {
        try
        {
          return ExcelBandageBase.Resolve(this.wrappedObject.OptionButtons(Index));
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// _Dummy69 is forwarded with no arguments under the standard retry.
    /// </summary>
    public void _Dummy69()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject._Dummy69();
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// Ovals unwraps Index and returns the resolved result.
    /// </summary>
    public object Ovals(object Index)
    {
      Index = ExcelBandageBase.Unwrap(Index);
      uint num = 10;
      while (true)
      {
        try
        {
          return ExcelBandageBase.Resolve(this.wrappedObject.Ovals(Index));
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// Paste unwraps Destination and Link once and passes them by position on every attempt.
    /// </summary>
    public void Paste(object Destination, object Link)
    {
      Destination = ExcelBandageBase.Unwrap(Destination);
      Link = ExcelBandageBase.Unwrap(Link);
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject.Paste(Destination, Link);
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// _PasteSpecial takes PasteSpecial's first six parameters, without NoHTMLFormatting, and
    /// unwraps and forwards them in the same order.
    /// </summary>
    public void _PasteSpecial(
      object Format,
      object Link,
      object DisplayAsIcon,
      object IconFileName,
      object IconIndex,
      object IconLabel)
    {
      Format = ExcelBandageBase.Unwrap(Format);
      Link = ExcelBandageBase.Unwrap(Link);
      DisplayAsIcon = ExcelBandageBase.Unwrap(DisplayAsIcon);
      IconFileName = ExcelBandageBase.Unwrap(IconFileName);
      IconIndex = ExcelBandageBase.Unwrap(IconIndex);
      IconLabel = ExcelBandageBase.Unwrap(IconLabel);
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject._PasteSpecial(Format, Link, DisplayAsIcon, IconFileName, IconIndex, IconLabel);
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) --num == 0)
              throw;
            Thread.Sleep(50);
          }
          else
            throw;
        }
      }
    }

    /// <summary>
    /// Read-only. The wrapped sheet's Application is passed to Resolve as object and cast back to
    /// the interop Application interface; a Resolve result that does not implement it throws
    /// InvalidCastException, which is not retried.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Application Application
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (Microsoft.Office.Interop.Excel.Application) ExcelBandageBase.Resolve((object) this.wrappedObject.Application);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Creator is an enum, so the value is boxed for Resolve and unboxed back to XlCreator by the
    /// cast.
    /// </summary>
    public XlCreator Creator
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (XlCreator) ExcelBandageBase.Resolve((object) this.wrappedObject.Creator);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Parent is returned as the object Resolve produces, with no cast.
    /// </summary>
    public object Parent
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return ExcelBandageBase.Resolve(this.wrappedObject.Parent);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-only; the cast to string accepts a null result from Resolve and throws
    /// InvalidCastException for any other non-string value.
    /// </summary>
    public string CodeName
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (string) ExcelBandageBase.Resolve(this.wrappedObject.CodeName);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-write; the getter and setter each run their own retry loop with their own budget of ten
    /// attempts.
    /// </summary>
    public string _CodeName
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (string) ExcelBandageBase.Resolve(this.wrappedObject._CodeName);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
      // The setter has no result, so success leaves through break; the assigned string goes to the
      // wrapped sheet without passing through Unwrap or Resolve.
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject._CodeName = value;
            break;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Index is an int, so the cast unboxes; a null from Resolve throws NullReferenceException and
    /// a boxed non-int throws InvalidCastException, and neither is retried.
    /// </summary>
    public int Index
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (int) ExcelBandageBase.Resolve((object) this.wrappedObject.Index);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Name is read and written through separate retry loops; its getter casts the resolved value
    /// to string.
    /// </summary>
    public string Name
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (string) ExcelBandageBase.Resolve(this.wrappedObject.Name);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
      // An assignment is retried like a call: after a matching failure the same value is assigned
      // again 50 ms later.
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject.Name = value;
            break;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Next is returned as whatever Resolve yields, uncast.
    /// </summary>
    public object Next
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return ExcelBandageBase.Resolve(this.wrappedObject.Next);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// OnDoubleClick is a read-write string; the getter casts the resolved value and the setter
    /// forwards the value directly.
    /// </summary>
    public string OnDoubleClick
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (string) ExcelBandageBase.Resolve(this.wrappedObject.OnDoubleClick);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
      // A failing assignment with the tested code is repeated up to ten times in all; any other
      // error leaves on the first failure.
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject.OnDoubleClick = value;
            break;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// OnSheetActivate has the same read-write string shape as OnDoubleClick.
    /// </summary>
    public string OnSheetActivate
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (string) ExcelBandageBase.Resolve(this.wrappedObject.OnSheetActivate);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
      // The setter assigns the same string on every attempt.
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject.OnSheetActivate = value;
            break;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// OnSheetDeactivate has the same read-write string shape, with independent retry loops for
    /// reading and writing.
    /// </summary>
    public string OnSheetDeactivate
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (string) ExcelBandageBase.Resolve(this.wrappedObject.OnSheetDeactivate);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
      // Success leaves through break; a matching failure waits 50 ms before assigning again.
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject.OnSheetDeactivate = value;
            break;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-only; the resolved value is cast to the PageSetup interface before being returned.
    /// </summary>
    public PageSetup PageSetup
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (PageSetup) ExcelBandageBase.Resolve(this.wrappedObject.PageSetup);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Previous is returned as whatever Resolve yields, uncast.
    /// </summary>
    public object Previous
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return ExcelBandageBase.Resolve(this.wrappedObject.Previous);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-only bool; the value is boxed for Resolve and unboxed by the cast.
    /// </summary>
    public bool ProtectContents
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (bool) ExcelBandageBase.Resolve((object) this.wrappedObject.ProtectContents);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-only bool, with the same boxing through Resolve as ProtectContents.
    /// </summary>
    public bool ProtectDrawingObjects
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (bool) ExcelBandageBase.Resolve((object) this.wrappedObject.ProtectDrawingObjects);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-only bool; a cast failure inside the try is not a COMException and so escapes at once.
    /// </summary>
    public bool ProtectionMode
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (bool) ExcelBandageBase.Resolve((object) this.wrappedObject.ProtectionMode);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-only bool, read with the standard retry.
    /// </summary>
    public bool ProtectScenarios
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (bool) ExcelBandageBase.Resolve((object) this.wrappedObject.ProtectScenarios);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Visible is an enum property; the getter unboxes the resolved value to XlSheetVisibility.
    /// </summary>
    public XlSheetVisibility Visible
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (XlSheetVisibility) ExcelBandageBase.Resolve((object) this.wrappedObject.Visible);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
      // The setter forwards the enum value directly, retrying only on the tested error code.
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject.Visible = value;
            break;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-only; the resolved value is cast to the interop Shapes interface.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Shapes Shapes
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (Microsoft.Office.Interop.Excel.Shapes) ExcelBandageBase.Resolve(this.wrappedObject.Shapes);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// EnableCalculation is a read-write bool; reading and then writing it runs two independent
    /// retry loops.
    /// </summary>
    public bool EnableCalculation
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (bool) ExcelBandageBase.Resolve((object) this.wrappedObject.EnableCalculation);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
      // The new value is assigned again on each retried attempt.
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject.EnableCalculation = value;
            break;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// DisplayAutomaticPageBreaks is a read-write bool; the getter unboxes the resolved value.
    /// </summary>
    public bool DisplayAutomaticPageBreaks
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (bool) ExcelBandageBase.Resolve((object) this.wrappedObject.DisplayAutomaticPageBreaks);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
      // The setter forwards the bool directly and leaves through break on success.
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject.DisplayAutomaticPageBreaks = value;
            break;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// EnableAutoFilter is a read-write bool with the usual separate retry loops.
    /// </summary>
    public bool EnableAutoFilter
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (bool) ExcelBandageBase.Resolve((object) this.wrappedObject.EnableAutoFilter);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
      // The same bool is assigned on every attempt until success or the tenth matching failure.
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject.EnableAutoFilter = value;
            break;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// EnableSelection is an enum property; the getter unboxes the resolved value to
    /// XlEnableSelection.
    /// </summary>
    public XlEnableSelection EnableSelection
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (XlEnableSelection) ExcelBandageBase.Resolve((object) this.wrappedObject.EnableSelection);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
      // The setter forwards the enum value unchanged on each attempt.
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject.EnableSelection = value;
            break;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// EnableOutlining is a read-write bool, handled like EnableAutoFilter.
    /// </summary>
    public bool EnableOutlining
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (bool) ExcelBandageBase.Resolve((object) this.wrappedObject.EnableOutlining);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
      // The assignment is retried on the tested code and rethrown on any other.
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject.EnableOutlining = value;
            break;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// EnablePivotTable is a read-write bool with the usual separate retry loops.
    /// </summary>
    public bool EnablePivotTable
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (bool) ExcelBandageBase.Resolve((object) this.wrappedObject.EnablePivotTable);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
      // The setter repeats the assignment after each matching failure, waiting 50 ms each time.
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject.EnablePivotTable = value;
            break;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-only; the resolved value is cast to the interop Names interface.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Names Names
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (Microsoft.Office.Interop.Excel.Names) ExcelBandageBase.Resolve(this.wrappedObject.Names);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// ScrollArea is a read-write string; the getter casts the resolved value, and a null result
    /// passes the cast.
    /// </summary>
    public string ScrollArea
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (string) ExcelBandageBase.Resolve(this.wrappedObject.ScrollArea);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
      // The setter assigns the given string, unchanged, on each attempt.
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject.ScrollArea = value;
            break;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-only; the resolved value is cast to HPageBreaks.
    /// </summary>
    public HPageBreaks HPageBreaks
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (HPageBreaks) ExcelBandageBase.Resolve(this.wrappedObject.HPageBreaks);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-only; the resolved value is cast to VPageBreaks.
    /// </summary>
    public VPageBreaks VPageBreaks
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (VPageBreaks) ExcelBandageBase.Resolve(this.wrappedObject.VPageBreaks);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-only; the resolved value is cast to the interop QueryTables interface.
    /// </summary>
    public Microsoft.Office.Interop.Excel.QueryTables QueryTables
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (Microsoft.Office.Interop.Excel.QueryTables) ExcelBandageBase.Resolve(this.wrappedObject.QueryTables);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// DisplayPageBreaks is a read-write bool; the getter unboxes the resolved value.
    /// </summary>
    public bool DisplayPageBreaks
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (bool) ExcelBandageBase.Resolve((object) this.wrappedObject.DisplayPageBreaks);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
      // The setter forwards the bool and leaves through break once an attempt succeeds.
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject.DisplayPageBreaks = value;
            break;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-only; the resolved value is cast to the interop Comments interface.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Comments Comments
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (Microsoft.Office.Interop.Excel.Comments) ExcelBandageBase.Resolve(this.wrappedObject.Comments);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-only; the resolved value is cast to the interop Hyperlinks interface.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Hyperlinks Hyperlinks
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (Microsoft.Office.Interop.Excel.Hyperlinks) ExcelBandageBase.Resolve(this.wrappedObject.Hyperlinks);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// _DisplayRightToLeft is an int property, distinct from the bool DisplayRightToLeft; the
    /// getter unboxes the resolved value to int.
    /// </summary>
    public int _DisplayRightToLeft
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (int) ExcelBandageBase.Resolve((object) this.wrappedObject._DisplayRightToLeft);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
      // The setter forwards the int directly under the retry loop.
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject._DisplayRightToLeft = value;
            break;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-only; the resolved value is cast to the interop AutoFilter interface.
    /// </summary>
    public Microsoft.Office.Interop.Excel.AutoFilter AutoFilter
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (Microsoft.Office.Interop.Excel.AutoFilter) ExcelBandageBase.Resolve(this.wrappedObject.AutoFilter);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// DisplayRightToLeft is the bool counterpart of _DisplayRightToLeft, read and written through
    /// separate retry loops.
    /// </summary>
    public bool DisplayRightToLeft
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (bool) ExcelBandageBase.Resolve((object) this.wrappedObject.DisplayRightToLeft);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
      // The bool is assigned again on each retried attempt.
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject.DisplayRightToLeft = value;
            break;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-only; the resolved value is cast to Scripts.
    /// </summary>
    public Scripts Scripts
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (Scripts) ExcelBandageBase.Resolve(this.wrappedObject.Scripts);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-only; the resolved value is cast to the interop Tab interface.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Tab Tab
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (Microsoft.Office.Interop.Excel.Tab) ExcelBandageBase.Resolve(this.wrappedObject.Tab);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-only; the resolved value is cast to the Office MsoEnvelope interface.
    /// </summary>
    public MsoEnvelope MailEnvelope
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (MsoEnvelope) ExcelBandageBase.Resolve(this.wrappedObject.MailEnvelope);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-only; the resolved value is cast to the interop CustomProperties interface.
    /// </summary>
    public Microsoft.Office.Interop.Excel.CustomProperties CustomProperties
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (Microsoft.Office.Interop.Excel.CustomProperties) ExcelBandageBase.Resolve(this.wrappedObject.CustomProperties);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-only; the resolved value is cast to the interop SmartTags interface.
    /// </summary>
    public Microsoft.Office.Interop.Excel.SmartTags SmartTags
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (Microsoft.Office.Interop.Excel.SmartTags) ExcelBandageBase.Resolve(this.wrappedObject.SmartTags);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-only; the resolved value is cast to the interop Protection interface.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Protection Protection
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (Microsoft.Office.Interop.Excel.Protection) ExcelBandageBase.Resolve(this.wrappedObject.Protection);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// EnableFormatConditionsCalculation is a read-write bool with the usual separate retry loops.
    /// </summary>
    public bool EnableFormatConditionsCalculation
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (bool) ExcelBandageBase.Resolve((object) this.wrappedObject.EnableFormatConditionsCalculation);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
      // The setter forwards the bool and retries only on the tested error code.
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject.EnableFormatConditionsCalculation = value;
            break;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-only; the resolved value is cast to the interop Sort interface.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Sort Sort
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (Microsoft.Office.Interop.Excel.Sort) ExcelBandageBase.Resolve(this.wrappedObject.Sort);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-only int; the resolved value is unboxed by the cast, and a non-int result throws
    /// InvalidCastException without retry.
    /// </summary>
    public int PrintedCommentPages
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (int) ExcelBandageBase.Resolve((object) this.wrappedObject.PrintedCommentPages);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// DefaultButton is typed as object; the getter returns the resolved value with no cast.
    /// </summary>
    public object DefaultButton
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return ExcelBandageBase.Resolve(this.wrappedObject.DefaultButton);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
      // The setter forwards the object value as given on every attempt.
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject.DefaultButton = value;
            break;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-only; the resolved value is cast to DialogFrame.
    /// </summary>
    public DialogFrame DialogFrame
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (DialogFrame) ExcelBandageBase.Resolve(this.wrappedObject.DialogFrame);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Focus is typed as object; the getter returns the resolved value uncast.
    /// </summary>
    public object Focus
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return ExcelBandageBase.Resolve(this.wrappedObject.Focus);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
      // The setter assigns the given object on each attempt, leaving through break on success and
      // rethrowing after the tenth matching failure.
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject.Focus = value;
            break;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) --num == 0)
                throw;
              Thread.Sleep(50);
            }
            else
              throw;
          }
        }
      }
    }
  }
}
