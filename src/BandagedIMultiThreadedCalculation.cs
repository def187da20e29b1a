/*
 * Forwards reads and writes of Excel's multithreaded calculation settings to the wrapped COM
 * object. Each call is retried up to ten times, with 50 ms sleeps in between, while it fails with
 * the VBA_E_IGNORE code, and then the exception is rethrown. Getters return the COM value through
 * Resolve and a cast, and setters pass the value as given. Equals and GetHashCode defer to the
 * wrapped instance, and every member dereferences it, so WrappedObject must be assigned first.
 */
namespace ExcelBandage;
public class BandagedIMultiThreadedCalculation : ExcelBandageBase, Microsoft.Office.Interop.Excel.IMultiThreadedCalculation
{
  private Microsoft.Office.Interop.Excel.IMultiThreadedCalculation wrappedObject;

  public override object WrappedObject { get => wrappedObject; set => wrappedObject = (Microsoft.Office.Interop.Excel.IMultiThreadedCalculation)value; }

  /// <summary>
  /// Unwrap is applied to the argument only; the wrapped instance's Equals does the comparison.
  /// </summary>
  public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));

  public override int GetHashCode() => wrappedObject.GetHashCode();

  public Microsoft.Office.Interop.Excel.Application Application
  {
    get
    {
      // Each getter and setter keeps its own counter starting at 10, so one member's failures
      // never reduce another's attempts; ten failed tries cost about 450 ms of sleep.
      var attempts = 10u;
TryAgain:
      try
      {
        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
      }
      catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998 /* VBA_E_IGNORE */)
      {
        if (--attempts == 0u)
        {
          throw;
        }
        System.Threading.Thread.Sleep(50);
        goto TryAgain;
      }
    }
  }

  public Microsoft.Office.Interop.Excel.XlCreator Creator
  {
    get
    {
      var attempts = 10u;
TryAgain:
      try
      {
        return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
      }
      catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998 /* VBA_E_IGNORE */)
      {
        if (--attempts == 0u)
        {
          throw;
        }
        System.Threading.Thread.Sleep(50);
        goto TryAgain;
      }
    }
  }

  public object Parent
  {
    get
    {
      var attempts = 10u;
TryAgain:
      try
      {
        return Resolve(wrappedObject.Parent);
      }
      catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998 /* VBA_E_IGNORE */)
      {
        if (--attempts == 0u)
        {
          throw;
        }
        System.Threading.Thread.Sleep(50);
        goto TryAgain;
      }
    }
  }

  public bool Enabled
  {
    get
    {
      var attempts = 10u;
TryAgain:
      try
      {
        // Resolve runs on the COM result before the bool cast, as with every value-typed getter in
        // the class.
        return (bool)Resolve(wrappedObject.Enabled);
      }
      catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998 /* VBA_E_IGNORE */)
      {
        if (--attempts == 0u)
        {
          throw;
        }
        System.Threading.Thread.Sleep(50);
        goto TryAgain;
      }
    }
    set
    {
      var attempts = 10u;
TryAgain:
      try
      {
        // A matching failure repeats the whole assignment; other exceptions surface at once.
        wrappedObject.Enabled = value;
      }
      catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998 /* VBA_E_IGNORE */)
      {
        if (--attempts == 0u)
        {
          throw;
        }
        System.Threading.Thread.Sleep(50);
        goto TryAgain;
      }
    }
  }

  public Microsoft.Office.Interop.Excel.XlThreadMode ThreadMode
  {
    get
    {
      var attempts = 10u;
TryAgain:
      try
      {
        return (Microsoft.Office.Interop.Excel.XlThreadMode)Resolve(wrappedObject.ThreadMode);
      }
      catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998 /* VBA_E_IGNORE */)
      {
        if (--attempts == 0u)
        {
          throw;
        }
        System.Threading.Thread.Sleep(50);
        goto TryAgain;
      }
    }
    set
    {
      var attempts = 10u;
TryAgain:
      try
      {
        // ThreadMode is written as the enum value received, without Unwrap.
        wrappedObject.ThreadMode = value;
      }
      catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998 /* VBA_E_IGNORE */)
      {
        if (--attempts == 0u)
        {
          throw;
        }
        System.Threading.Thread.Sleep(50);
        goto TryAgain;
      }
    }
  }

  public int ThreadCount
  {
    get
    {
      var attempts = 10u;
TryAgain:
      try
      {
        return (int)Resolve(wrappedObject.ThreadCount);
      }
      catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998 /* VBA_E_IGNORE */)
      {
        if (--attempts == 0u)
        {
          throw;
        }
        System.Threading.Thread.Sleep(50);
        goto TryAgain;
      }
    }
    set
    {
      var attempts = 10u;
TryAgain:
      try
      {
        // ThreadCount is forwarded unchecked. The wrapper applies no range, so zero or a negative
        // count reaches the COM object, and any error it raises other than the retried code
        // propagates at once.
        wrappedObject.ThreadCount = value;
      }
      catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998 /* VBA_E_IGNORE */)
      {
        if (--attempts == 0u)
        {
          throw;
        }
        System.Threading.Thread.Sleep(50);
        goto TryAgain;
      }
    }
  }

  public BandagedIMultiThreadedCalculation() { }
}
