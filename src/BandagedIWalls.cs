/*
 * Wraps an Excel chart walls object and forwards each IWalls member to the held instance, with a
 * bounded retry around every call. The loop catches only a COMException with the single error code
 * tested below, sleeps 50 ms and tries again, and gives up after the tenth failed attempt.
 * Returned values go through the base class's Resolve and are cast to the type the interface
 * declares. Paste and the property setters just repeat the wrapped call. Equality and hashing
 * delegate to the wrapped instance, which must be set through WrappedObject before any member is
 * used.
 */
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
  /// <summary>
  /// Implements IWalls so it can be passed wherever the interop interface is expected.
  /// ExcelBandageBase supplies the static Resolve and Unwrap it calls.
  /// </summary>
  public class BandagedIWalls : ExcelBandageBase, IWalls
  {
    /// <summary>
    /// Every member reads this field. Until WrappedObject is set it is null, and any call throws
    /// NullReferenceException, which the loop does not catch.
    /// </summary>
    private IWalls wrappedObject;
    public override object WrappedObject
    {
      get => (object) this.wrappedObject;
      // The cast fails with InvalidCastException for objects that are not IWalls; null is
      // accepted.
      set => this.wrappedObject = (IWalls) value;
    }

    /// <summary>
    /// The argument is unwrapped first, so a wrapper compares equal to another wrapper, or to the
    /// raw object, around the same COM instance.
    /// </summary>
    public override bool Equals(object obj) => this.wrappedObject.Equals(BandagedIWalls.Unwrap(obj));

    /// <summary>
    /// Hashes the wrapped instance so the result stays consistent with Equals.
    /// </summary>
    public override int GetHashCode() => this.wrappedObject.GetHashCode();

    /// <summary>
    /// num counts the remaining attempts. It starts at 10 and each rejected call subtracts 1.
    /// Values 9 down to 1 mean sleep 50 ms and retry, while 0 means rethrow. That allows ten calls
    /// at most, with 450 ms of sleep blocking the calling thread.
    /// </summary>
    public object Select()
    {
      uint num = 10;
      object obj;
      while (true)
      {
        try
        {
          // Resolve sits inside the try, so a matching COMException thrown while resolving is
          // retried too.
          obj = BandagedIWalls.Resolve(this.wrappedObject.Select());
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) (num -= 1U) != 0)
            {
              Thread.Sleep(50);
              continue;
            }
            // The tenth matching failure rethrows the caught exception, keeping its stack trace.
            throw;
          }
          // COM errors with any other code are not retried.
          throw;
        }
        break;
      }
      return obj;
    }

    /// <summary>
    /// ClearFormats follows the same pattern; a successful call reaches break with obj set.
    /// </summary>
    public object ClearFormats()
    {
      uint num = 10;
      object obj;
      while (true)
      {
        try
        {
          obj = BandagedIWalls.Resolve(this.wrappedObject.ClearFormats());
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) (num -= 1U) != 0)
            {
              Thread.Sleep(50);
              continue;
            }
            throw;
          }
          throw;
        }
        break;
      }
      return obj;
    }

    /// <summary>
    /// This call returns nothing, so only the invocation is retried and nothing is resolved.
    /// </summary>
    public void Paste()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject.Paste();
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((int) (num -= 1U) != 0)
            {
              Thread.Sleep(50);
              continue;
            }
            throw;
          }
          throw;
        }
        break;
      }
    }

    public Application Application
    {
      get
      {
        uint num = 10;
        Application application;
        while (true)
        {
          try
          {
            application = (Application) BandagedIWalls.Resolve(this.wrappedObject.Application);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) (num -= 1U) != 0)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            throw;
          }
          break;
        }
        return application;
      }
    }

    public XlCreator Creator
    {
      get
      {
        uint num = 10;
        XlCreator xlCreator;
        while (true)
        {
          try
          {
            // The enum is boxed for Resolve and unboxed back to XlCreator. A different type from
            // Resolve throws InvalidCastException outside the retry.
            xlCreator = (XlCreator) BandagedIWalls.Resolve((object) this.wrappedObject.Creator);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) (num -= 1U) != 0)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            throw;
          }
          break;
        }
        return xlCreator;
      }
    }

    public object Parent
    {
      get
      {
        uint num = 10;
        object obj;
        while (true)
        {
          try
          {
            obj = BandagedIWalls.Resolve((object) this.wrappedObject.Parent);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) (num -= 1U) != 0)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            throw;
          }
          break;
        }
        return obj;
      }
    }

    public string Name
    {
      get
      {
        uint num = 10;
        string str;
        while (true)
        {
          try
          {
            // A null from Resolve yields a null Name without an exception.
            str = (string) BandagedIWalls.Resolve(this.wrappedObject.Name);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) (num -= 1U) != 0)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            throw;
          }
          break;
        }
        return str;
      }
    }

    public Border Border
    {
      get
      {
        uint num = 10;
        Border border;
        while (true)
        {
          try
          {
            border = (Border) BandagedIWalls.Resolve(this.wrappedObject.Border);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) (num -= 1U) != 0)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            throw;
          }
          break;
        }
        return border;
      }
    }

    public Interior Interior
    {
      get
      {
        uint num = 10;
        Interior interior;
        while (true)
        {
          try
          {
            interior = (Interior) BandagedIWalls.Resolve(this.wrappedObject.Interior);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) (num -= 1U) != 0)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            throw;
          }
          break;
        }
        return interior;
      }
    }

    public ChartFillFormat Fill
    {
      get
      {
        uint num = 10;
        ChartFillFormat chartFillFormat;
        while (true)
        {
          try
          {
            chartFillFormat = (ChartFillFormat) BandagedIWalls.Resolve(this.wrappedObject.Fill);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) (num -= 1U) != 0)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            throw;
          }
          break;
        }
        return chartFillFormat;
      }
    }

    public object PictureType
    {
      get
      {
        uint num = 10;
        object obj;
        while (true)
        {
          try
          {
            // Returned as object without a cast, so any Resolve result passes through.
            obj = BandagedIWalls.Resolve((object) this.wrappedObject.PictureType);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) (num -= 1U) != 0)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            throw;
          }
          break;
        }
        return obj;
      }
      // The assignment is retried under the same rule. value is handed to the wrapped object
      // untouched, with no Unwrap applied.
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject.PictureType = value;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) (num -= 1U) != 0)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            throw;
          }
          break;
        }
      }
    }

    /// <summary>
    /// Same shape as PictureType: the getter returns the resolved value as object without a cast,
    /// and the setter retries with the value as given.
    /// </summary>
    public object PictureUnit
    {
      get
      {
        uint num = 10;
        object obj;
        while (true)
        {
          try
          {
            obj = BandagedIWalls.Resolve((object) this.wrappedObject.PictureUnit);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) (num -= 1U) != 0)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            throw;
          }
          break;
        }
        return obj;
      }
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject.PictureUnit = value;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) (num -= 1U) != 0)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            throw;
          }
          break;
        }
      }
    }

    public int Thickness
    {
      get
      {
        uint num = 10;
        int thickness;
        while (true)
        {
          try
          {
            // Unboxing needs a boxed int from Resolve. A null throws NullReferenceException and
            // any other boxed type throws InvalidCastException; neither is a COMException, so
            // neither is retried.
            thickness = (int) BandagedIWalls.Resolve((object) this.wrappedObject.Thickness);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) (num -= 1U) != 0)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            throw;
          }
          break;
        }
        return thickness;
      }
      // A rejected set is attempted again with the same value, up to ten times in all.
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject.Thickness = value;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) (num -= 1U) != 0)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            throw;
          }
          break;
        }
      }
    }

    public ChartFormat Format
    {
      get
      {
        uint num = 10;
        ChartFormat chartFormat;
        while (true)
        {
          try
          {
            // The result is cast to ChartFormat after Resolve and retried like every other getter.
            chartFormat = (ChartFormat) BandagedIWalls.Resolve(this.wrappedObject.Format);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((int) (num -= 1U) != 0)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            throw;
          }
          break;
        }
        return chartFormat;
      }
    }
  }
}
