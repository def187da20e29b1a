/*
 * Wraps an Excel error-checking-options COM object, a set of mostly boolean flags plus a colour
 * index, behind a retry loop on every get and set. Each accessor makes up to ten attempts. Only
 * COMException code -2146777998 is retried, with a 50 ms blocking sleep before the next try; other
 * exceptions and the tenth failure are rethrown unchanged. Getters pass the raw result through
 * ExcelBandageBase.Resolve before casting it, and setters assign the incoming value directly. The
 * private field must be set through WrappedObject before any property, Equals or GetHashCode is
 * used.
 */
namespace ExcelBandage {
using System;
using System.Threading;
using System.Runtime.InteropServices;

/// <summary>
/// The Bandaged proxy for Microsoft.Office.Interop.Excel.IErrorCheckingOptions, attempts to call through
/// and retries if it receives a busy exception. It also auto-unwraps IBandagedObject interfaces.
/// </summary>
public class BandagedIErrorCheckingOptions : ExcelBandageBase, Microsoft.Office.Interop.Excel.IErrorCheckingOptions {
  /// <summary>
  /// Holds the wrapped options object; null until WrappedObject is assigned, and no member checks
  /// for that.
  /// </summary>
  private Microsoft.Office.Interop.Excel.IErrorCheckingOptions wrappedObject;
  
  public override object WrappedObject
  {
    get 
    {
      return this.wrappedObject;
    }
    
    set 
    {
      // The cast rejects any object that does not implement IErrorCheckingOptions with
      // InvalidCastException, leaving the previous target in place.
      this.wrappedObject = (Microsoft.Office.Interop.Excel.IErrorCheckingOptions)value;
    }
  }
  
  public override bool Equals(object obj)
  {
    // Equality is decided by the wrapped object after Unwrap has been applied to the other side.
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
      // Starts at ten. Each matching failure subtracts one, and the failure that brings it to zero
      // rethrows, giving ten calls and nine 50 ms pauses at most.
      uint tryCount = 10;
      
      while (true)
      {
        try
        {

          // A reference cast: if Resolve returns an object that is not an Application,
          // InvalidCastException escapes uncaught, and null passes through as null.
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

          // Unboxing to the enum accepts a boxed XlCreator or a boxed value of its underlying
          // integer type; anything else throws InvalidCastException outside the retry logic.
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

          // No cast is applied, so callers get exactly what Resolve returns, typed as object.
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
  
  public bool BackgroundChecking
  {
    get 
    {
      uint tryCount = 10;
      
      while (true)
      {
        try
        {

          // The bool unbox fails with InvalidCastException on null or any other boxed type, and
          // that failure is not retried.
          return (bool)ExcelBandageBase.Resolve(this.wrappedObject.BackgroundChecking);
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
          // Because the assignment sits inside the loop, a retry after a matching failure writes
          // the same value again.
          this.wrappedObject.BackgroundChecking = value;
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
            
            // Thread.Sleep blocks the calling thread for the whole 50 ms, so a fully failing
            // accessor holds its caller for about 450 ms plus the ten call times.
            System.Threading.Thread.Sleep(50);
            continue;
          }
          
          throw;
        }
      }
    }
  }
  
  public Microsoft.Office.Interop.Excel.XlColorIndex IndicatorColorIndex
  {
    get 
    {
      uint tryCount = 10;
      
      while (true)
      {
        try
        {

          // The colour index is unboxed to XlColorIndex; a boxed value of the enum's underlying
          // type is also accepted, and other types throw InvalidCastException.
          return (Microsoft.Office.Interop.Excel.XlColorIndex)ExcelBandageBase.Resolve(this.wrappedObject.IndicatorColorIndex);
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
          // The enum value is forwarded unchanged, with no range check, so any integer cast to
          // XlColorIndex reaches the wrapped object as is.
          this.wrappedObject.IndicatorColorIndex = value;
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
  
  public bool EvaluateToError
  {
    get 
    {
      uint tryCount = 10;
      
      while (true)
      {
        try
        {

          // Same pattern as the other flags: only a boxed bool from Resolve survives the cast.
          return (bool)ExcelBandageBase.Resolve(this.wrappedObject.EvaluateToError);
        }
        catch (COMException ce)
        {
          if (ce.ErrorCode == -2146777998)
          {
            tryCount -= 1;
            
            if (tryCount == 0)
            {
              // The tenth matching failure lands here and rethrows the original COMException.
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
          // Written directly; a successful assignment is followed by break, which stops further
          // attempts.
          this.wrappedObject.EvaluateToError = value;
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
  
  public bool TextDate
  {
    get 
    {
      uint tryCount = 10;
      
      while (true)
      {
        try
        {

          // A COMException with any other code skips the retry branch and is rethrown after one
          // attempt.
          return (bool)ExcelBandageBase.Resolve(this.wrappedObject.TextDate);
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
          // break after the write is required because the setter cannot leave the loop by
          // returning a value.
          this.wrappedObject.TextDate = value;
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
  
  public bool NumberAsText
  {
    get 
    {
      uint tryCount = 10;
      
      while (true)
      {
        try
        {

          return (bool)ExcelBandageBase.Resolve(this.wrappedObject.NumberAsText);
        }
        catch (COMException ce)
        {
          if (ce.ErrorCode == -2146777998)
          {
            tryCount -= 1;
            
            if (tryCount == 0)
            {
              // tryCount is a uint, but it cannot wrap below zero here, because the check for zero
              // runs right after each decrement.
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
          // Each retry re-runs only this assignment; the counter carries over between iterations,
          // so the ten-attempt limit covers the whole setter call.
          this.wrappedObject.NumberAsText = value;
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
  
  public bool InconsistentFormula
  {
    get 
    {
      uint tryCount = 10;
      
      while (true)
      {
        try
        {

          // A fresh counter is created on every call, so a previous call's failures do not reduce
          // this call's ten attempts.
          return (bool)ExcelBandageBase.Resolve(this.wrappedObject.InconsistentFormula);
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
          // A non-COM exception from the assignment leaves the setter on the first attempt.
          this.wrappedObject.InconsistentFormula = value;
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
  
  public bool OmittedCells
  {
    get 
    {
      uint tryCount = 10;
      
      while (true)
      {
        try
        {

          // The result goes through Resolve before the unboxing cast, so a value Resolve does not
          // return as bool throws InvalidCastException without a retry.
          return (bool)ExcelBandageBase.Resolve(this.wrappedObject.OmittedCells);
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
          // Same retry rule as the getter: only the matching code leads to another write.
          this.wrappedObject.OmittedCells = value;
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
  
  public bool UnlockedFormulaCells
  {
    get 
    {
      uint tryCount = 10;
      
      while (true)
      {
        try
        {

          // Up to ten reads are made; a result from a later attempt is returned without any record
          // of earlier failures.
          return (bool)ExcelBandageBase.Resolve(this.wrappedObject.UnlockedFormulaCells);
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
          // The value is passed straight through with no Unwrap call.
          this.wrappedObject.UnlockedFormulaCells = value;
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
  
  public bool EmptyCellReferences
  {
    get 
    {
      uint tryCount = 10;
      
      while (true)
      {
        try
        {

          // Returns on the first attempt that succeeds; otherwise the 50 ms sleeps repeat until
          // the counter reaches zero.
          return (bool)ExcelBandageBase.Resolve(this.wrappedObject.EmptyCellReferences);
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
          // Ends with break on success; the loop body is shared with the other setters in pattern
          // but not in code.
          this.wrappedObject.EmptyCellReferences = value;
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
  
  public bool ListDataValidation
  {
    get 
    {
      uint tryCount = 10;
      
      while (true)
      {
        try
        {

          // Casting to bool unboxes the result, so a null from Resolve throws
          // NullReferenceException here rather than InvalidCastException, and neither is retried.
          return (bool)ExcelBandageBase.Resolve(this.wrappedObject.ListDataValidation);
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
          // A matching failure on the tenth try rethrows with the original error code, so the
          // caller sees the COMException itself.
          this.wrappedObject.ListDataValidation = value;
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
  
  public bool InconsistentTableFormula
  {
    get 
    {
      uint tryCount = 10;
      
      while (true)
      {
        try
        {

          // The last property follows the same read path: wrapped call, then Resolve, then unbox
          // to bool.
          return (bool)ExcelBandageBase.Resolve(this.wrappedObject.InconsistentTableFormula);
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
          // The assignment is repeated up to ten times if the matching code keeps coming back.
          this.wrappedObject.InconsistentTableFormula = value;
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
          
          // Any COMException other than the retried code reaches this rethrow after a single
          // attempt.
          throw;
        }
      }
    }
  }
}


}
