/*
 * Wraps an Excel Worksheets collection with the same retry behaviour as the DialogSheets wrapper.
 * Most members unwrap their object arguments through ExcelBandageBase.Unwrap, call the matching
 * member of the wrapped collection, and pass any result through ExcelBandageBase.Resolve. Each
 * forwarded call sits in a loop of up to ten attempts, sleeping 50 milliseconds after each failure
 * with one specific COM error code. It rethrows the original exception on the tenth such failure
 * or on any other COM error. WrappedObject has to be assigned before any other member runs,
 * because all of them read the wrapped field.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
  /// <summary>
  /// Implementing the interop Worksheets interface means this wrapper can stand wherever that
  /// interface is expected; IEnumerable supports foreach over it.
  /// </summary>
  public class BandagedWorksheets : ExcelBandageBase, Worksheets, IEnumerable
  {
    /// <summary>
    /// Holds the interop collection every call is forwarded to; while it is null, every member
    /// except WrappedObject throws NullReferenceException.
    /// </summary>
    private Microsoft.Office.Interop.Excel.Worksheets wrappedObject;

    public override object WrappedObject
    {
      get
      {
        return (object) this.wrappedObject;
      }
      set
      {
        // A value that does not implement Worksheets makes this cast throw InvalidCastException;
        // null is accepted and leaves the wrapper empty.
        this.wrappedObject = (Microsoft.Office.Interop.Excel.Worksheets) value;
      }
    }

    public override bool Equals(object obj)
    {
      // The argument is unwrapped first, so the comparison is between the wrapped collection and
      // Unwrap's result for obj, not between wrapper instances.
      return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
    }

    public override int GetHashCode()
    {
      // Kept in step with Equals by hashing the same wrapped object.
      return this.wrappedObject.GetHashCode();
    }

    public object Add(object Before, object After, object Count, object Type)
    {
      // All four arguments, including Type, are unwrapped once before the loop and reused on every
      // attempt.
      Before = ExcelBandageBase.Unwrap(Before);
      After = ExcelBandageBase.Unwrap(After);
      Count = ExcelBandageBase.Unwrap(Count);
      Type = ExcelBandageBase.Unwrap(Type);
      // Attempt counter: it is decremented before the zero test, so 10 means ten calls at most.
      // Example: nine failures with the retried code leave it at 1 after 450 ms of sleeping; a
      // tenth failure brings it to 0 and rethrows.
      uint num = 10;
      object obj;
      while (true)
      {
        try
        {
          // Both the wrapped Add and this method return object, so the resolved result is handed
          // back uncast and callers cast it themselves.
          obj = ExcelBandageBase.Resolve((object) this.wrappedObject.Add(Before, After, Count, Type));
        }
        catch (COMException ex)
        {
          // Any COMException with a different code is rethrown immediately, and exceptions of
          // other types pass straight through the catch.
          if (ex.ErrorCode == -2146777998)
          {
            // A bare throw rethrows the caught exception with its original stack trace instead of
            // wrapping it.
            if ((num = num - 1U) == 0U)
              throw;
            else
              Thread.Sleep(50);
            // Jumps back to the top of the loop, bypassing the break that marks success.
            continue;
          }
          else
            throw;
        }
        // Only a normal return from the wrapped call reaches this break, so obj is always assigned
        // when the method returns.
        break;
      }
      return obj;
    }

    public void Copy(object Before, object After)
    {
      // Copy has no result, so only the arguments are unwrapped and nothing is resolved.
      Before = ExcelBandageBase.Unwrap(Before);
      After = ExcelBandageBase.Unwrap(After);
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject.Copy(Before, After);
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((num = num - 1U) == 0U)
              throw;
            else
              Thread.Sleep(50);
            continue;
          }
          else
            throw;
        }
        break;
      }
    }

    public void Delete()
    {
      // Delete has no arguments; the method consists only of the retry loop around the call.
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject.Delete();
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((num = num - 1U) == 0U)
              throw;
            else
              Thread.Sleep(50);
            continue;
          }
          else
            throw;
        }
        break;
      }
    }

    public void FillAcrossSheets(Microsoft.Office.Interop.Excel.Range Range, XlFillWith Type)
    {
      // Range goes through Unwrap as object and is cast back, so Unwrap's result must still
      // implement the interop Range interface or InvalidCastException is thrown before the first
      // attempt.
      Range = (Microsoft.Office.Interop.Excel.Range) ExcelBandageBase.Unwrap((object) Range);
      // The enum is boxed for Unwrap and unboxed by the cast, so the wrapped call receives an
      // XlFillWith again.
      Type = (XlFillWith) ExcelBandageBase.Unwrap((object) Type);
      uint num = 10;
      while (true)
      {
        try
        {
          // Both converted arguments are reused unchanged if FillAcrossSheets has to be repeated.
          this.wrappedObject.FillAcrossSheets(Range, Type);
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((num = num - 1U) == 0U)
              throw;
            else
              Thread.Sleep(50);
            continue;
          }
          else
            throw;
        }
        break;
      }
    }

    public void Move(object Before, object After)
    {
      // Move follows the same pattern as Copy: two position arguments unwrapped once, no result.
      Before = ExcelBandageBase.Unwrap(Before);
      After = ExcelBandageBase.Unwrap(After);
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject.Move(Before, After);
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((num = num - 1U) == 0U)
              throw;
            else
              Thread.Sleep(50);
            continue;
          }
          else
            throw;
        }
        break;
      }
    }

    public IEnumerator GetEnumerator()
    {
      // An iterator: the wrapped collection is enumerated lazily when the caller starts iterating,
      // and each element passes through Resolve as it is yielded. No retry loop surrounds
      // enumeration, so a COMException here propagates on its first occurrence.
      foreach (object enumerable in this.wrappedObject)
        yield return ExcelBandageBase.Resolve(enumerable);
    }

    public void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate)
    {
      // Seven print arguments are unwrapped in parameter order before the loop and sent unchanged
      // on every attempt.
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
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((num = num - 1U) == 0U)
              throw;
            else
              Thread.Sleep(50);
            continue;
          }
          else
            throw;
        }
        break;
      }
    }

    public void PrintPreview(object EnableChanges)
    {
      // EnableChanges is unwrapped once; only the PrintPreview call is repeated.
      EnableChanges = ExcelBandageBase.Unwrap(EnableChanges);
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject.PrintPreview(EnableChanges);
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((num = num - 1U) == 0U)
              throw;
            else
              Thread.Sleep(50);
            continue;
          }
          else
            throw;
        }
        break;
      }
    }

    public void Select(object Replace)
    {
      // Replace is unwrapped before the loop, and the retry wraps only the Select call.
      Replace = ExcelBandageBase.Unwrap(Replace);
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject.Select(Replace);
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((num = num - 1U) == 0U)
              throw;
            else
              Thread.Sleep(50);
            continue;
          }
          else
            throw;
        }
        break;
      }
    }

    public void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName)
    {
      // Same seven arguments as _PrintOut plus PrToFileName, all unwrapped before the first
      // attempt.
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
          this.wrappedObject.PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName);
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((num = num - 1U) == 0U)
              throw;
            else
              Thread.Sleep(50);
            continue;
          }
          else
            throw;
        }
        break;
      }
    }

    public void PrintOutEx(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName, object IgnorePrintAreas)
    {
      // For worksheets PrintOutEx takes nine arguments, one more than PrintOut, IgnorePrintAreas;
      // all nine are unwrapped here.
      From = ExcelBandageBase.Unwrap(From);
      To = ExcelBandageBase.Unwrap(To);
      Copies = ExcelBandageBase.Unwrap(Copies);
      Preview = ExcelBandageBase.Unwrap(Preview);
      ActivePrinter = ExcelBandageBase.Unwrap(ActivePrinter);
      PrintToFile = ExcelBandageBase.Unwrap(PrintToFile);
      Collate = ExcelBandageBase.Unwrap(Collate);
      PrToFileName = ExcelBandageBase.Unwrap(PrToFileName);
      IgnorePrintAreas = ExcelBandageBase.Unwrap(IgnorePrintAreas);
      uint num = 10;
      while (true)
      {
        try
        {
          // The nine arguments are forwarded in declaration order on each attempt.
          this.wrappedObject.PrintOutEx(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName, IgnorePrintAreas);
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((num = num - 1U) == 0U)
              throw;
            else
              Thread.Sleep(50);
            continue;
          }
          else
            throw;
        }
        break;
      }
    }

    public object Add2(object Before, object After, object Count, object NewLayout)
    {
      Before = ExcelBandageBase.Unwrap(Before);
      After = ExcelBandageBase.Unwrap(After);
      Count = ExcelBandageBase.Unwrap(Count);
      NewLayout = ExcelBandageBase.Unwrap(NewLayout);
      uint num = 10;
      object obj;
      while (true)
      {
        try
        {
          // The resolved result is returned as object, matching Add; NewLayout is unwrapped like
          // the position and count arguments.
          obj = ExcelBandageBase.Resolve((object) this.wrappedObject.Add2(Before, After, Count, NewLayout));
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((num = num - 1U) == 0U)
              throw;
            else
              Thread.Sleep(50);
            continue;
          }
          else
            throw;
        }
        break;
      }
      return obj;
    }

    public Microsoft.Office.Interop.Excel.Application Application
    {
      get
      {
        uint num = 10;
        Microsoft.Office.Interop.Excel.Application application;
        while (true)
        {
          try
          {
            // The resolved value is cast to the interop Application interface; a failed cast is
            // not a COMException, so it is not retried.
            application = (Microsoft.Office.Interop.Excel.Application) ExcelBandageBase.Resolve(this.wrappedObject.Application);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) == 0U)
                throw;
              else
                Thread.Sleep(50);
              continue;
            }
            else
              throw;
          }
          break;
        }
        return application;
      }
    }

    public XlCreator Creator
    {
      get
      {
        uint num = 10;
        XlCreator xlCreator;
        while (true)
        {
          try
          {
            // Resolve receives the enum boxed and the cast unboxes its result, so that result must
            // be unboxable to XlCreator.
            xlCreator = (XlCreator) ExcelBandageBase.Resolve((object) this.wrappedObject.Creator);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) == 0U)
                throw;
              else
                Thread.Sleep(50);
              continue;
            }
            else
              throw;
          }
          break;
        }
        return xlCreator;
      }
    }

    public object Parent
    {
      get
      {
        uint num = 10;
        object parent;
        while (true)
        {
          try
          {
            // Parent is returned as the resolved object, uncast.
            parent = ExcelBandageBase.Resolve((object) this.wrappedObject.Parent);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) == 0U)
                throw;
              else
                Thread.Sleep(50);
              continue;
            }
            else
              throw;
          }
          break;
        }
        return parent;
      }
    }

    public int Count
    {
      get
      {
        uint num = 10;
        int count;
        while (true)
        {
          try
          {
            // The int cast unboxes Resolve's result, so anything other than a boxed int throws
            // InvalidCastException outside the retry handling.
            count = (int) ExcelBandageBase.Resolve((object) this.wrappedObject.Count);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) == 0U)
                throw;
              else
                Thread.Sleep(50);
              continue;
            }
            else
              throw;
          }
          break;
        }
        return count;
      }
    }

    public HPageBreaks HPageBreaks
    {
      get
      {
        uint num = 10;
        HPageBreaks hpPageBreaks;
        while (true)
        {
          try
          {
            // Resolved and cast to the horizontal page-break collection type.
            hpPageBreaks = (HPageBreaks) ExcelBandageBase.Resolve(this.wrappedObject.HPageBreaks);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) == 0U)
                throw;
              else
                Thread.Sleep(50);
              continue;
            }
            else
              throw;
          }
          break;
        }
        return hpPageBreaks;
      }
    }

    public VPageBreaks VPageBreaks
    {
      get
      {
        uint num = 10;
        VPageBreaks vpPageBreaks;
        while (true)
        {
          try
          {
            // Resolved and cast to the vertical page-break collection type.
            vpPageBreaks = (VPageBreaks) ExcelBandageBase.Resolve(this.wrappedObject.VPageBreaks);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) == 0U)
                throw;
              else
                Thread.Sleep(50);
              continue;
            }
            else
              throw;
          }
          break;
        }
        return vpPageBreaks;
      }
    }

    public object Visible
    {
      get
      {
        uint num = 10;
        object visible;
        while (true)
        {
          try
          {
            // Visible is typed object here, so the resolved value needs no cast.
            visible = ExcelBandageBase.Resolve((object) this.wrappedObject.Visible);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) == 0U)
                throw;
              else
                Thread.Sleep(50);
              continue;
            }
            else
              throw;
          }
          break;
        }
        return visible;
      }
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            // The setter retries the assignment under the same ten-attempt rule; there is no
            // result to resolve.
            this.wrappedObject.Visible = value;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) == 0U)
                throw;
              else
                Thread.Sleep(50);
              continue;
            }
            else
              throw;
          }
          break;
        }
      }
    }

    /// <summary>
    /// IndexerName gives this indexer the metadata name IndexerName, the property name other .NET
    /// languages see; C# code still indexes with brackets.
    /// </summary>
    [IndexerName("IndexerName")]
    public object this[object Index]
    {
      get
      {
        // Index is unwrapped once, so every attempt looks up the same key.
        Index = ExcelBandageBase.Unwrap(Index);
        uint num = 10;
        object obj;
        while (true)
        {
          try
          {
            obj = ExcelBandageBase.Resolve((object) this.wrappedObject[Index]);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) == 0U)
                throw;
              else
                Thread.Sleep(50);
              continue;
            }
            else
              throw;
          }
          break;
        }
        return obj;
      }
    }

    /// <summary>
    /// Provides the same lookup as the indexer by calling the wrapped get_Item accessor method
    /// directly, with its own retry loop.
    /// </summary>
    public object get_Item(object Index)
    {
      Index = ExcelBandageBase.Unwrap(Index);
      uint num = 10;
      object obj;
      while (true)
      {
        try
        {
          obj = ExcelBandageBase.Resolve((object) this.wrappedObject.get_Item(Index));
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((num = num - 1U) == 0U)
              throw;
            else
              Thread.Sleep(50);
            continue;
          }
          else
            throw;
        }
        break;
      }
      return obj;
    }

    object Microsoft.Office.Interop.Excel.Worksheets.this[object Index]
    {
      get
      {
        // Explicit implementation of the interface indexer; code holding a Worksheets reference is
        // sent to the public indexer above and gets the same unwrap, retry and resolve steps.
        return this[Index];
      }
    }
  }
}
