/*
 * Wraps an Excel DialogSheets collection so that its members retry while Excel reports one
 * particular COM error code. Most members first pass their object arguments through
 * ExcelBandageBase.Unwrap. They then call the same member on the wrapped collection inside a loop
 * and pass any returned value through ExcelBandageBase.Resolve before handing it back. The loop
 * allows ten attempts, sleeping 50 milliseconds after each failure with that code. On the tenth
 * such failure, or on any other COM error, it rethrows the original exception. WrappedObject has
 * to be assigned before anything else, because every other member reads the wrapped field
 * directly.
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
  /// Implementing the interop DialogSheets interface lets code typed against that interface receive
  /// this wrapper and get the retry loop without changing its calls; IEnumerable lets foreach walk
  /// it.
  /// </summary>
  public class BandagedDialogSheets : ExcelBandageBase, DialogSheets, IEnumerable
  {
    /// <summary>
    /// Every forwarded call goes through this field, so while it is null each member other than
    /// WrappedObject throws NullReferenceException.
    /// </summary>
    private DialogSheets wrappedObject;

    public override object WrappedObject
    {
      get
      {
        return (object) this.wrappedObject;
      }
      set
      {
        // The cast throws InvalidCastException for an object that does not implement DialogSheets;
        // null passes the cast and leaves the wrapper empty.
        this.wrappedObject = (DialogSheets) value;
      }
    }

    public override bool Equals(object obj)
    {
      // Compares the wrapped collection with whatever Unwrap returns for obj, so equality follows
      // the wrapped objects rather than the wrapper instances.
      return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
    }

    public override int GetHashCode()
    {
      // Delegating here keeps hash codes consistent with Equals above.
      return this.wrappedObject.GetHashCode();
    }

    public DialogSheet Add(object Before, object After, object Count)
    {
      // Arguments are unwrapped once, before the loop, so every retry sends the same values.
      Before = ExcelBandageBase.Unwrap(Before);
      After = ExcelBandageBase.Unwrap(After);
      Count = ExcelBandageBase.Unwrap(Count);
      // The counter is decremented before it is tested, so starting at 10 allows at most ten
      // calls. Trace: attempts one to nine fail with the retried code, taking the counter from 9
      // down to 1 and sleeping 50 ms each (450 ms in all); attempt ten fails, the counter hits 0
      // and the exception is rethrown.
      uint num = 10;
      DialogSheet dialogSheet;
      while (true)
      {
        try
        {
          // The cast to DialogSheet requires Resolve to return an object implementing that
          // interface; an InvalidCastException is not a COMException, so it leaves the loop at
          // once.
          dialogSheet = (DialogSheet) ExcelBandageBase.Resolve(this.wrappedObject.Add(Before, After, Count));
        }
        catch (COMException ex)
        {
          // Only this one error code is retried; any other COMException reaches the caller on its
          // first occurrence, and other exception types are never caught.
          if (ex.ErrorCode == -2146777998)
          {
            // A bare throw keeps the original exception and its stack trace, so the caller sees
            // Excel's last failure.
            if ((num = num - 1U) == 0U)
              throw;
            else
              Thread.Sleep(50);
            // Skips the break below and starts another attempt.
            continue;
          }
          else
            throw;
        }
        // Reached only after the call returned normally, which is what ends the loop on success.
        break;
      }
      return dialogSheet;
    }

    public void Copy(object Before, object After)
    {
      // Copy returns nothing, so there is no Resolve step; the loop only decides whether to repeat
      // the call or let the exception out.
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
      // Delete takes no arguments, so nothing is unwrapped and the loop is the whole wrapper.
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

    /// <summary>
    /// Forwards _Dummy7 under the same retry rule, with no arguments and no result.
    /// </summary>
    public void _Dummy7()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject._Dummy7();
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
      // Before and After are unwrapped once and reused on each of up to ten Move attempts.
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
      // This is an iterator, so the wrapped collection is not touched until the first MoveNext,
      // and each element is passed through Resolve as it is yielded. Enumeration has no retry
      // loop, so a COMException raised while walking reaches the caller directly.
      foreach (object enumerable in this.wrappedObject)
        yield return ExcelBandageBase.Resolve(enumerable);
    }

    public void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate)
    {
      // The seven print arguments are unwrapped before the first attempt and forwarded unchanged
      // on every retry.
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
      // EnableChanges is unwrapped once; only the PrintPreview call itself is repeated.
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
      // Replace is unwrapped before the loop; the retry covers only the Select call.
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
      // PrintOut takes one more argument than _PrintOut, PrToFileName, which is unwrapped like the
      // rest.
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

    public void PrintOutEx(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName)
    {
      // The same eight arguments as PrintOut are unwrapped and forwarded to the wrapped PrintOutEx
      // in the same order.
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
          // Unlike Add, the resolved result is returned as object without a cast, so whatever
          // Resolve produces goes to the caller.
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
            // Property getters use the same ten-attempt loop as the methods; the resolved value
            // must implement the interop Application interface or the cast throws.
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
            // The enum is boxed for Resolve and the cast unboxes the result, so the value handed
            // back has to be unboxable to XlCreator.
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
            // Parent is returned as object after Resolve, with no cast.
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
            // The int cast unboxes Resolve's result, so that result has to be a boxed int or
            // InvalidCastException is thrown outside the retry handling.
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
            // The horizontal page-break collection is resolved and cast to HPageBreaks.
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
            // Same path as HPageBreaks, for the vertical page breaks.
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
            // Visible is typed object, so the resolved value is returned without a cast.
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
            // The setter repeats the assignment itself under the same rule; it has no result to
            // resolve.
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
    /// IndexerName sets the metadata name of this indexer, so other .NET languages see a property
    /// called IndexerName, while C# callers still use brackets.
    /// </summary>
    [IndexerName("IndexerName")]
    public object this[object Index]
    {
      get
      {
        // Index is unwrapped once, before any attempt.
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
    /// Offers the same lookup as the indexer, but calls the wrapped get_Item accessor method
    /// directly inside its own retry loop.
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

    object DialogSheets.this[object Index]
    {
      get
      {
        // Explicit interface implementation: callers holding a DialogSheets reference are routed
        // to the public indexer, so they get the same unwrap, retry and resolve steps.
        return this[Index];
      }
    }
  }
}
