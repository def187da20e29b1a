/*
 * Wraps a collection of sheet views behind ISheetViews and IEnumerable. Enumeration walks the
 * wrapped collection and passes each element through ExcelBandageBase.Resolve. Property reads,
 * get_Item and the indexer retry the wrapped call when a COMException has the one error code
 * checked here. They allow ten attempts with 50 ms sleeps, then rethrow. Index arguments are
 * unwrapped before they reach the wrapped collection, and the explicit ISheetViews indexer routes
 * through the public one, so both get the same handling.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
  public class BandagedISheetViews : ExcelBandageBase, ISheetViews, IEnumerable
  {
    /// <summary>
    /// Set through WrappedObject; GetEnumerator also casts it to IEnumerable, so the wrapped object
    /// must support both interfaces.
    /// </summary>
    private ISheetViews wrappedObject;

    public override object WrappedObject
    {
      get
      {
        return (object) this.wrappedObject;
      }
      set
      {
        this.wrappedObject = (ISheetViews) value;
      }
    }

    public override bool Equals(object obj)
    {
      // obj is unwrapped first, so another wrapper around the same collection compares equal.
      return ((object) this.wrappedObject).Equals(ExcelBandageBase.Unwrap(obj));
    }

    public override int GetHashCode()
    {
      return ((object) this.wrappedObject).GetHashCode();
    }

    public IEnumerator GetEnumerator()
    {
      // An iterator: elements are fetched and resolved lazily as the caller advances, and this
      // loop has no retry, so a COM error during enumeration reaches the caller directly.
      foreach (object obj in (IEnumerable) this.wrappedObject)
        yield return ExcelBandageBase.Resolve(obj);
    }

    public Application Application
    {
      get
      {
        // Ten attempts: failures 1 to 9 with the retryable code sleep 50 ms, and the tenth
        // rethrows.
        uint num = 10;
        do
        {
          try
          {
            return (Application) ExcelBandageBase.Resolve(this.wrappedObject.Application);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              checked { --num; }
              if (num != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              else
                throw;
            }
            else
              throw;
          }
        }
        while (num > 0U);
        throw new Exception("Value not retrieved.");
      }
    }

    public XlCreator Creator
    {
      get
      {
        uint num = 10;
        do
        {
          try
          {
            return (XlCreator) ExcelBandageBase.Resolve((object) this.wrappedObject.Creator);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              checked { --num; }
              if (num != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              else
                throw;
            }
            else
              throw;
          }
        }
        while (num > 0U);
        throw new Exception("Value not retrieved.");
      }
    }

    public object Parent
    {
      get
      {
        uint num = 10;
        do
        {
          try
          {
            return ExcelBandageBase.Resolve((object) this.wrappedObject.Parent);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              checked { --num; }
              if (num != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              else
                throw;
            }
            else
              throw;
          }
        }
        while (num > 0U);
        throw new Exception("Value not retrieved.");
      }
    }

    public int Count
    {
      get
      {
        uint num = 10;
        do
        {
          try
          {
            // The count is boxed to pass through Resolve and then cast back to int.
            return (int) ExcelBandageBase.Resolve((object) this.wrappedObject.Count);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              checked { --num; }
              if (num != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              else
                throw;
            }
            else
              throw;
          }
        }
        while (num > 0U);
        throw new Exception("Value not retrieved.");
      }
    }

    public object get_Item(object Index)
    {
      // Unwrapped once before the loop, so every retry passes the same underlying index value.
      Index = ExcelBandageBase.Unwrap(Index);
      uint num = 10;
      do
      {
        try
        {
          return ExcelBandageBase.Resolve(this.wrappedObject.get_Item(Index));
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            checked { --num; }
            if (num != 0U)
            {
              Thread.Sleep(50);
              continue;
            }
            else
              throw;
          }
          else
            throw;
        }
      }
      while (num > 0U);
      throw new Exception("Value not retrieved.");
    }

    /// <summary>
    /// The explicit interface implementation forwards to the public indexer, so interface callers
    /// also get unwrapping, retry and Resolve.
    /// </summary>
    object ISheetViews.this[object Index]
    {
      get
      {
        return this[Index];
      }
    }

    /// <summary>
    /// Renames the indexer from the default Item, whose get_Item accessor would conflict with the
    /// get_Item(object) method declared above.
    /// </summary>
    [IndexerName("IndexerName")]
    public object this[object Index]
    {
      get
      {
        // Same index handling as get_Item, which allows a wrapper to be used as the index.
        Index = ExcelBandageBase.Unwrap(Index);
        uint num = 10;
        do
        {
          try
          {
            return ExcelBandageBase.Resolve(this.wrappedObject[Index]);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              checked { --num; }
              if (num != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              else
                throw;
            }
            else
              throw;
          }
        }
        while (num > 0U);
        throw new Exception("Value not retrieved.");
      }
    }
  }
}
