/*
 * Wraps an Excel interop Trendlines collection, forwarding each call to the wrapped COM object.
 * Arguments are passed through Unwrap once before the call, results through Resolve, and each call
 * except enumeration runs in the same loop that retries only COM error -2146777998, up to ten
 * attempts with 50 ms sleeps between them. An object must be assigned through WrappedObject before
 * use.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;
using ExcelBandage;
using System.Collections;
using System;
using System.Collections.Generic;
using Microsoft.Vbe.Interop;
using Microsoft.VisualBasic;
namespace ExcelBandage
{
/// <summary>
/// Implements the interop Trendlines interface, including IEnumerable through GetEnumerator, on top
/// of the inherited Resolve and Unwrap.
/// </summary>
public class BandagedTrendlines : ExcelBandageBase, Trendlines
{
  // Have to allow Set here in case set to another object wrapper in test
  private Microsoft.Office.Interop.Excel.Trendlines wrappedObject;

  public override object WrappedObject
  {
    get { return this.wrappedObject; }
    set { this.wrappedObject = (Microsoft.Office.Interop.Excel.Trendlines)value; }
  }

  public override bool Equals(object obj)
  {
    return wrappedObject.Equals(Unwrap(obj));
  }

  public override int GetHashCode()
  {
    return wrappedObject.GetHashCode();
  }
  #region "methods"

    /// <summary>
    /// All nine arguments are unwrapped before the loop, so a retry reuses the same unwrapped
    /// values instead of unwrapping again.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Trendline Add(Microsoft.Office.Interop.Excel.XlTrendlineType Type, object Order, object Period, object Forward, object Backward, object Intercept, object DisplayEquation, object DisplayRSquared, object Name)
    {
      // Type is boxed so it can pass through Unwrap, which takes and returns object, and is then
      // cast back to the enum.
      Type = (Microsoft.Office.Interop.Excel.XlTrendlineType)Unwrap((object)Type);
      Order = Unwrap(Order);
      Period = Unwrap(Period);
      Forward = Unwrap(Forward);
      Backward = Unwrap(Backward);
      Intercept = Unwrap(Intercept);
      DisplayEquation = Unwrap(DisplayEquation);
      DisplayRSquared = Unwrap(DisplayRSquared);
      Name = Unwrap(Name);
      uint retries = 10;
      while (true)
      {
        try
        {
          return (Microsoft.Office.Interop.Excel.Trendline)Resolve(this.wrappedObject.Add(Type, Order, Period, Forward, Backward, Intercept, DisplayEquation, DisplayRSquared, Name));
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
     
  }

    public Microsoft.Office.Interop.Excel.Trendline Item(object Index)
    {
      Index = Unwrap(Index);
      uint retries = 10;
      while (true)
      {
        try
        {
          return (Microsoft.Office.Interop.Excel.Trendline)Resolve(this.wrappedObject.Item(Index));
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
     
  }

    /// <summary>
    /// An iterator: nothing touches the COM collection until the first MoveNext, and errors raised
    /// while enumerating are neither caught nor retried.
    /// </summary>
    public IEnumerator GetEnumerator()
    {
      foreach (var item in this.wrappedObject)
      {
        // Each element goes through Resolve as it is yielded, one at a time.
        yield return Resolve(item);
      }
    }

    /// <summary>
    /// Same Unwrap-then-retry shape as Item, forwarding the index to the collection's _Default
    /// member.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Trendline _Default(object Index)
    {
      Index = Unwrap(Index);
      uint retries = 10;
      while (true)
      {
        try
        {
          return (Microsoft.Office.Interop.Excel.Trendline)Resolve(this.wrappedObject._Default(Index));
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
     
  }

  #endregion
  #region "properties"

  public Microsoft.Office.Interop.Excel.Application Application
  {
    get
    {
            uint retries = 10;
      while (true)
      {
        try
        {
          return (Microsoft.Office.Interop.Excel.Application)Resolve(this.wrappedObject.Application);
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
    }
    
  }

  public Microsoft.Office.Interop.Excel.XlCreator Creator
  {
    get
    {
            uint retries = 10;
      while (true)
      {
        try
        {
          return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(this.wrappedObject.Creator);
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
    }
    
  }

  public Object Parent
  {
    get
    {
            uint retries = 10;
      while (true)
      {
        try
        {
          return Resolve(this.wrappedObject.Parent);
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
    }
    
  }

  /// <summary>
  /// Read once per access; the value can differ between reads if trendlines are added elsewhere.
  /// </summary>
  public int Count
  {
    get
    {
            uint retries = 10;
      while (true)
      {
        try
        {
          return (int)Resolve(this.wrappedObject.Count);
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
    }
    
  }

  #endregion
}
}
