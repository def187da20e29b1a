/*
 * Wraps an Excel error-entry COM object and routes each property access through the same
 * ten-attempt loop. That loop retries only COMException code -2146777998, sleeping 50 ms between
 * tries. The wrapped instance is held in a single private field that the WrappedObject override
 * assigns and every other member reads. Read results go through ExcelBandageBase.Resolve and are
 * then cast.
 */
namespace ExcelBandage {
using System;
using System.Threading;
using System.Runtime.InteropServices;

/// <summary>
/// The Bandaged proxy for Microsoft.Office.Interop.Excel.IError, attempts to call through
/// and retries if it receives a busy exception. It also auto-unwraps IBandagedObject interfaces.
/// </summary>
public class BandagedIError : ExcelBandageBase, Microsoft.Office.Interop.Excel.IError {
  /// <summary>
  /// Remains null until WrappedObject is set; every member below dereferences it, so using the
  /// proxy earlier throws NullReferenceException.
  /// </summary>
  private Microsoft.Office.Interop.Excel.IError wrappedObject;
  
  public override object WrappedObject
  {
    get 
    {
      return this.wrappedObject;
    }
    
    set 
    {
      this.wrappedObject = (Microsoft.Office.Interop.Excel.IError)value;
    }
  }
  
  public override bool Equals(object obj)
  {
    // Unwrap is applied to the argument first, so a comparison is passed on to the wrapped
    // object's Equals.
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
      // The counter reaching zero on the tenth consecutive matching failure is what ends the
      // retries; nine 50 ms sleeps precede that final rethrow.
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
  
  public bool Value
  {
    get 
    {
      uint tryCount = 10;
      
      while (true)
      {
        try
        {

          // Value has only a getter here, so this proxy offers no way to write it. The bool unbox
          // throws InvalidCastException, which is not retried, if Resolve returns another type.
          return (bool)ExcelBandageBase.Resolve(this.wrappedObject.Value);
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
  
  public bool Ignore
  {
    get 
    {
      uint tryCount = 10;
      
      while (true)
      {
        try
        {

          // The loop never catches non-COM exceptions, so only the matching COM code causes a
          // second attempt.
          return (bool)ExcelBandageBase.Resolve(this.wrappedObject.Ignore);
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
          this.wrappedObject.Ignore = value;
          // break exits after the write succeeds. A retried write sends the same value again,
          // since value is unchanged between attempts.
          break;
        }
        catch (COMException ce)
        {
          if (ce.ErrorCode == -2146777998)
          {
            tryCount -= 1;
            
            if (tryCount == 0)
            {
              // Reached on the tenth matching failure, after 450 ms of sleeping in total.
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
