/*
 * Wraps an Excel auto-recover COM object so that every property read and write goes through a
 * bounded retry loop. The call is made; a COMException carrying code -2146777998 leads to a 50 ms
 * sleep and another attempt, and any other exception propagates at once. The wrapped instance
 * lives in one private field, which the WrappedObject override assigns and every other member
 * reads, so it must be set before anything else is used. Read results pass through
 * ExcelBandageBase.Resolve and are then cast to the declared type, while written values go
 * straight to the wrapped object.
 */
namespace ExcelBandage {
using System;
using System.Threading;
using System.Runtime.InteropServices;

/// <summary>
/// The Bandaged proxy for Microsoft.Office.Interop.Excel.IAutoRecover, attempts to call through
/// and retries if it receives a busy exception. It also auto-unwraps IBandagedObject interfaces.
/// </summary>
public class BandagedIAutoRecover : ExcelBandageBase, Microsoft.Office.Interop.Excel.IAutoRecover {
  /// <summary>
  /// Typed reference to the wrapped COM object. It stays null until WrappedObject is assigned, and
  /// members below dereference it without a null check.
  /// </summary>
  private Microsoft.Office.Interop.Excel.IAutoRecover wrappedObject;
  
  public override object WrappedObject
  {
    get 
    {
      return this.wrappedObject;
    }
    
    set 
    {
      // The cast throws InvalidCastException when value does not implement IAutoRecover, and
      // nothing is stored in that case; null passes the cast and leaves the proxy without a
      // target.
      this.wrappedObject = (Microsoft.Office.Interop.Excel.IAutoRecover)value;
    }
  }
  
  public override bool Equals(object obj)
  {
    // The argument goes through ExcelBandageBase.Unwrap before the comparison, so equality is
    // decided by the wrapped object's own Equals rather than by proxy identity.
    return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
  }
  
  public override int GetHashCode()
  {
    // Hashing the wrapped object keeps GetHashCode consistent with Equals, which also delegates to
    // it.
    return this.wrappedObject.GetHashCode();
  }
  
  public Microsoft.Office.Interop.Excel.Application Application
  {
    get 
    {
      // Ten attempts in total. Each matching failure decrements the counter, so failures one to
      // nine sleep and retry (nine sleeps, 450 ms), and the tenth failure brings it to zero and
      // rethrows.
      uint tryCount = 10;
      
      while (true)
      {
        try
        {

          return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
        }
        catch (COMException ce)
        {
          // Only this one HRESULT is retried; any other COMException is rethrown on its first
          // occurrence.
          if (ce.ErrorCode == -2146777998)
          {
            tryCount -= 1;
            
            if (tryCount == 0)
            {
              // A bare throw rethrows the caught exception with its original stack trace and error
              // code intact.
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
  
  public bool Enabled
  {
    get 
    {
      uint tryCount = 10;
      
      while (true)
      {
        try
        {

          // The unboxing cast throws InvalidCastException unless Resolve returns a boxed bool;
          // that is not a COMException, so it leaves the loop without a retry.
          return (bool)ExcelBandageBase.Resolve(this.wrappedObject.Enabled);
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
    
    set 
    {
      uint tryCount = 10;
      
      while (true)
      {
        try
        {
          this.wrappedObject.Enabled = value;
          // A setter has no value to return, so this break is what ends the loop after a
          // successful write; without it the assignment would repeat forever.
          break;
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
  
  public int Time
  {
    get 
    {
      uint tryCount = 10;
      
      while (true)
      {
        try
        {

          // Unboxing to int needs a boxed int exactly; a boxed value of any other numeric type
          // would throw here instead of converting.
          return (int)ExcelBandageBase.Resolve(this.wrappedObject.Time);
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
    
    set 
    {
      uint tryCount = 10;
      
      while (true)
      {
        try
        {
          this.wrappedObject.Time = value;
          break;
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
  
  public string Path
  {
    get 
    {
      uint tryCount = 10;
      
      while (true)
      {
        try
        {

          // If Resolve yields null, the string cast passes it through as null rather than
          // throwing.
          return (string)ExcelBandageBase.Resolve(this.wrappedObject.Path);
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
    
    set 
    {
      uint tryCount = 10;
      
      while (true)
      {
        try
        {
          this.wrappedObject.Path = value;
          break;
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
}


}
