/*
 * Wraps an Excel errors collection and adds retried access to its items. Property reads and item
 * lookups go through a ten-attempt loop that sleeps 50 ms after each COMException with code
 * -2146777998 and rethrows anything else. Lookup arguments are passed through
 * ExcelBandageBase.Unwrap before they reach the wrapped object. The explicit get__Default
 * delegates to the indexer, so all three item paths share the same unwrap-and-retry behaviour.
 */
namespace ExcelBandage {
using System;
using System.Threading;
using System.Runtime.InteropServices;

/// <summary>
/// The Bandaged proxy for Microsoft.Office.Interop.Excel.IErrors, attempts to call through
/// and retries if it receives a busy exception. It also auto-unwraps IBandagedObject interfaces.
/// </summary>
public class BandagedIErrors : ExcelBandageBase, Microsoft.Office.Interop.Excel.IErrors {
  /// <summary>
  /// Null until WrappedObject is set; the lookups below dereference it directly.
  /// </summary>
  private Microsoft.Office.Interop.Excel.IErrors wrappedObject;
  
  public override object WrappedObject
  {
    get 
    {
      return this.wrappedObject;
    }
    
    set 
    {
      this.wrappedObject = (Microsoft.Office.Interop.Excel.IErrors)value;
    }
  }
  
  public override bool Equals(object obj)
  {
    return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
  }
  
  public override int GetHashCode()
  {
    return this.wrappedObject.GetHashCode();
  }
  
  public Microsoft.Office.Interop.Excel.Application Application
  {
    get 
    {
      uint tryCount = 10;
      
      while (true)
      {
        try
        {

          return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
        }
        catch (COMException ce)
        {
          if (ce.ErrorCode == -2146777998)
          {
            tryCount -= 1;
            
            if (tryCount == 0)
            {
              throw;
            }
            
            System.Threading.Thread.Sleep(50);
            continue;
          }
          
          throw;
        }
      }
    }
  }
  
  public Microsoft.Office.Interop.Excel.XlCreator Creator
  {
    get 
    {
      uint tryCount = 10;
      
      while (true)
      {
        try
        {

          return (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
        }
        catch (COMException ce)
        {
          if (ce.ErrorCode == -2146777998)
          {
            tryCount -= 1;
            
            if (tryCount == 0)
            {
              throw;
            }
            
            System.Threading.Thread.Sleep(50);
            continue;
          }
          
          throw;
        }
      }
    }
  }
  
  public object Parent
  {
    get 
    {
      uint tryCount = 10;
      
      while (true)
      {
        try
        {

          return ExcelBandageBase.Resolve(this.wrappedObject.Parent);
        }
        catch (COMException ce)
        {
          if (ce.ErrorCode == -2146777998)
          {
            tryCount -= 1;
            
            if (tryCount == 0)
            {
              throw;
            }
            
            System.Threading.Thread.Sleep(50);
            continue;
          }
          
          throw;
        }
      }
    }
  }
  
  public Microsoft.Office.Interop.Excel.Error get_Item(object Index)
  {
    // Index is unwrapped once, before the loop, so every retry passes the same unwrapped value to
    // the wrapped object.
    Index = ExcelBandageBase.Unwrap(Index);
    uint tryCount = 10;
    
      while (true)
      {
        try
        {

          // The result is cast to Error after Resolve; a type mismatch throws
          // InvalidCastException, which is not retried.
          return (Microsoft.Office.Interop.Excel.Error)ExcelBandageBase.Resolve(this.wrappedObject.get_Item(Index));
        }
        catch (COMException ce)
        {
          if (ce.ErrorCode == -2146777998)
          {
            tryCount -= 1;
            
            if (tryCount == 0)
            {
              throw;
            }
            
            System.Threading.Thread.Sleep(50);
            continue;
          }
          
          throw;
        }
      }
  }
  
  /// <summary>
  /// IndexerNameAttribute sets the name this indexer's property gets in metadata, which is the name
  /// other .NET languages see instead of the default Item.
  /// </summary>
  [System.Runtime.CompilerServices.IndexerName("IndexerName")]
  public Microsoft.Office.Interop.Excel.Error this[object Index]
  {
    get 
    {
      Index = ExcelBandageBase.Unwrap(Index);
      uint tryCount = 10;
      
      while (true)
      {
        try
        {

          // Same lookup as get_Item, but through the wrapped object's indexer; the ten-attempt
          // limit applies to each access.
          return (Microsoft.Office.Interop.Excel.Error)ExcelBandageBase.Resolve(this.wrappedObject[Index]);
        }
        catch (COMException ce)
        {
          if (ce.ErrorCode == -2146777998)
          {
            tryCount -= 1;
            
            if (tryCount == 0)
            {
              throw;
            }
            
            System.Threading.Thread.Sleep(50);
            continue;
          }
          
          throw;
        }
      }
    }
  }
  
  [System.Runtime.CompilerServices.SpecialName()]
  Microsoft.Office.Interop.Excel.Error Microsoft.Office.Interop.Excel.IErrors.get__Default(object Index)
  {
    // Being an explicit interface implementation, this runs only through an IErrors-typed
    // reference, and it takes on the indexer's unwrapping and retry loop rather than repeating
    // them.
    return this[Index];
  }
}


}
