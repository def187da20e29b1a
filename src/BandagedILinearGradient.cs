/*
 * Forwards every member of an Excel linear gradient to the wrapped COM object. Any call that fails
 * with the VBA_E_IGNORE code is retried up to ten times, with 50 ms pauses, before the exception
 * is rethrown. Reads pass the COM result through Resolve before casting it, and the angle setter
 * writes its value without conversion. Equality and hashing defer to the wrapped object, which
 * must first be set through WrappedObject.
 */
namespace ExcelBandage;
public class BandagedILinearGradient : ExcelBandageBase, Microsoft.Office.Interop.Excel.ILinearGradient
{
  private Microsoft.Office.Interop.Excel.ILinearGradient wrappedObject;

  /// <summary>
  /// Assigning something that isn't an ILinearGradient throws InvalidCastException from the cast
  /// before the field changes.
  /// </summary>
  public override object WrappedObject { get => wrappedObject; set => wrappedObject = (Microsoft.Office.Interop.Excel.ILinearGradient)value; }

  public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));

  public override int GetHashCode() => wrappedObject.GetHashCode();

  public Microsoft.Office.Interop.Excel.Application Application
  {
    get
    {
      // Starting at 10 and decrementing before the zero test means the tenth matching failure
      // rethrows, after nine 50 ms sleeps.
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

  public Microsoft.Office.Interop.Excel.ColorStops ColorStops
  {
    get
    {
      var attempts = 10u;
TryAgain:
      try
      {
        // The COM collection is passed through Resolve before the cast, the same as the other
        // object-valued getters.
        return (Microsoft.Office.Interop.Excel.ColorStops)Resolve(wrappedObject.ColorStops);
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

  public double Degree
  {
    get
    {
      var attempts = 10u;
TryAgain:
      try
      {
        return (double)Resolve(wrappedObject.Degree);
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
        // The setter retries on the same terms as the getter and sends the same value each time;
        // value is not unwrapped.
        wrappedObject.Degree = value;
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

  /// <summary>
  /// Leaves wrappedObject null until WrappedObject is assigned.
  /// </summary>
  public BandagedILinearGradient() { }
}
