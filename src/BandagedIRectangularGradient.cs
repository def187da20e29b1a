/*
 * Forwards an Excel rectangular gradient to the wrapped COM object, exposing its color stops and
 * the four edges of the gradient rectangle as read-write doubles. Each call is tried up to ten
 * times. A failure with the VBA_E_IGNORE code sleeps 50 ms and loops back, while the tenth such
 * failure or any other exception propagates. Reads pass the COM result through Resolve before
 * casting, writes send the value unchanged, and equality and hashing use the wrapped object.
 */
namespace ExcelBandage;
public class BandagedIRectangularGradient : ExcelBandageBase, Microsoft.Office.Interop.Excel.IRectangularGradient
{
  /// <summary>
  /// Null until WrappedObject is assigned; every member below reads it directly.
  /// </summary>
  private Microsoft.Office.Interop.Excel.IRectangularGradient wrappedObject;

  /// <summary>
  /// The setter casts to IRectangularGradient, so an object of another type throws
  /// InvalidCastException and the previous wrapped object stays in place.
  /// </summary>
  public override object WrappedObject { get => wrappedObject; set => wrappedObject = (Microsoft.Office.Interop.Excel.IRectangularGradient)value; }

  public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));

  /// <summary>
  /// Hashing the wrapped object keeps this consistent with Equals above, which also compares on the
  /// wrapped object.
  /// </summary>
  public override int GetHashCode() => wrappedObject.GetHashCode();

  public Microsoft.Office.Interop.Excel.Application Application
  {
    get
    {
      // Worked trace for a call that fails every time: the first failure takes the counter from 10
      // to 9 and sleeps, and so on down to 1. The tenth failure makes it 0, and the bare throw
      // rethrows that attempt's exception, so there are ten calls and nine sleeps.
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
        // Only a getter is exposed; the stop collection itself is not replaced through this
        // wrapper.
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

  public double RectangleTop
  {
    get
    {
      var attempts = 10u;
TryAgain:
      try
      {
        // Each edge getter resolves and casts the COM double the same way; none of the four values
        // is checked against the others here.
        return (double)Resolve(wrappedObject.RectangleTop);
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
        // The edges are written independently, with no check that top and bottom or left and right
        // keep any order relative to each other; each value goes straight to the COM object.
        wrappedObject.RectangleTop = value;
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

  public double RectangleBottom
  {
    get
    {
      var attempts = 10u;
TryAgain:
      try
      {
        return (double)Resolve(wrappedObject.RectangleBottom);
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
        wrappedObject.RectangleBottom = value;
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

  public double RectangleLeft
  {
    get
    {
      var attempts = 10u;
TryAgain:
      try
      {
        return (double)Resolve(wrappedObject.RectangleLeft);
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
        // Like the other edge setters, a matching failure re-sends the same value, up to ten times
        // in total.
        wrappedObject.RectangleLeft = value;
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

  public double RectangleRight
  {
    get
    {
      var attempts = 10u;
TryAgain:
      try
      {
        return (double)Resolve(wrappedObject.RectangleRight);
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
        wrappedObject.RectangleRight = value;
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
  /// The constructor does nothing; WrappedObject must be set before first use, or every member
  /// throws NullReferenceException.
  /// </summary>
  public BandagedIRectangularGradient() { }
}
