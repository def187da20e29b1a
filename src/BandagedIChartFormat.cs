/*
 * Wraps an Excel chart-format COM object so that each member forwards to it and retries when the
 * call fails with the VBA_E_IGNORE error code that the catch filters name. Each getter sends the
 * wrapped object's result through the base class's Resolve and casts it to the type the interface
 * expects. The one setter, on AutoShapeType, passes its value straight through. Every member
 * dereferences the private field, so WrappedObject has to be assigned before anything else is
 * used.
 */
namespace ExcelBandage;
public class BandagedIChartFormat : ExcelBandageBase, Microsoft.Office.Interop.Excel.IChartFormat
{
  /// <summary>
  /// Holds the interface the class forwards to; it stays null until WrappedObject is set, and every
  /// member below reads it without a null check.
  /// </summary>
  private Microsoft.Office.Interop.Excel.IChartFormat wrappedObject;

  /// <summary>
  /// The setter casts to IChartFormat, so assigning an object that doesn't implement it throws
  /// InvalidCastException before the field changes; a null value casts cleanly and clears the
  /// field.
  /// </summary>
  public override object WrappedObject { get => wrappedObject; set => wrappedObject = (Microsoft.Office.Interop.Excel.IChartFormat)value; }

  /// <summary>
  /// The argument goes through Unwrap first and the wrapped object's own Equals decides;
  /// GetHashCode below hashes the same wrapped object, so the two stay consistent for dictionaries
  /// and sets.
  /// </summary>
  public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));

  public override int GetHashCode() => wrappedObject.GetHashCode();

  public Microsoft.Office.Interop.Excel.Application Application
  {
    get
    {
      // The counter is set before the TryAgain label, so a jump back keeps its value. Each
      // matching failure decrements it before the test: failures one to nine leave 9 down to 1 and
      // sleep, and the tenth reaches 0 and rethrows, giving at most ten calls and 450 ms of sleep.
      var attempts = 10u;
TryAgain:
      try
      {
        // Only a COMException carrying the VBA_E_IGNORE code is caught by the filter below; any
        // other COMException or exception type escapes on the first attempt without sleeping.
        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
      }
      catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode == -2146777998 /* VBA_E_IGNORE */)
      {
        if (--attempts == 0u)
        {
          // A bare throw rethrows the last attempt's exception with its original stack trace.
          throw;
        }
        // Thread.Sleep blocks the calling thread, so a getter that keeps failing holds that thread
        // for up to 450 ms before the exception surfaces.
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
        // Parent is returned as whatever Resolve yields, with no cast, because the interface types
        // it as object.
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

  public Microsoft.Office.Interop.Excel.FillFormat Fill
  {
    get
    {
      var attempts = 10u;
TryAgain:
      try
      {
        return (Microsoft.Office.Interop.Excel.FillFormat)Resolve(wrappedObject.Fill);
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

  public Microsoft.Office.Core.GlowFormat Glow
  {
    get
    {
      var attempts = 10u;
TryAgain:
      try
      {
        return (Microsoft.Office.Core.GlowFormat)Resolve(wrappedObject.Glow);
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

  public Microsoft.Office.Interop.Excel.LineFormat Line
  {
    get
    {
      var attempts = 10u;
TryAgain:
      try
      {
        return (Microsoft.Office.Interop.Excel.LineFormat)Resolve(wrappedObject.Line);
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

  public Microsoft.Office.Interop.Excel.PictureFormat PictureFormat
  {
    get
    {
      var attempts = 10u;
TryAgain:
      try
      {
        return (Microsoft.Office.Interop.Excel.PictureFormat)Resolve(wrappedObject.PictureFormat);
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

  public Microsoft.Office.Interop.Excel.ShadowFormat Shadow
  {
    get
    {
      var attempts = 10u;
TryAgain:
      try
      {
        return (Microsoft.Office.Interop.Excel.ShadowFormat)Resolve(wrappedObject.Shadow);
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

  public Microsoft.Office.Core.SoftEdgeFormat SoftEdge
  {
    get
    {
      var attempts = 10u;
TryAgain:
      try
      {
        return (Microsoft.Office.Core.SoftEdgeFormat)Resolve(wrappedObject.SoftEdge);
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

  public Microsoft.Office.Interop.Excel.TextFrame2 TextFrame2
  {
    get
    {
      var attempts = 10u;
TryAgain:
      try
      {
        return (Microsoft.Office.Interop.Excel.TextFrame2)Resolve(wrappedObject.TextFrame2);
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

  public Microsoft.Office.Interop.Excel.ThreeDFormat ThreeD
  {
    get
    {
      var attempts = 10u;
TryAgain:
      try
      {
        return (Microsoft.Office.Interop.Excel.ThreeDFormat)Resolve(wrappedObject.ThreeD);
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

  public Microsoft.Office.Interop.Excel.Adjustments Adjustments
  {
    get
    {
      var attempts = 10u;
TryAgain:
      try
      {
        return (Microsoft.Office.Interop.Excel.Adjustments)Resolve(wrappedObject.Adjustments);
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

  public Microsoft.Office.Core.MsoAutoShapeType AutoShapeType
  {
    get
    {
      var attempts = 10u;
TryAgain:
      try
      {
        return (Microsoft.Office.Core.MsoAutoShapeType)Resolve(wrappedObject.AutoShapeType);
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
        // The setter retries under the same rule as the getter and re-sends the same value on each
        // of up to ten attempts; value is not passed through Unwrap first.
        wrappedObject.AutoShapeType = value;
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

  public BandagedIChartFormat() { }
}
