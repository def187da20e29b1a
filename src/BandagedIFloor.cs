/*
 * Wraps an Excel chart floor object and forwards each IFloor member to the held instance. Calls
 * that fail with one particular COM error code are retried. Methods and getters pass their results
 * through the base class's Resolve before casting to the declared type. Paste and the property
 * setters have nothing to resolve, so they just repeat the call. Each retrying member allows ten
 * attempts with 50 ms sleeps between them and rethrows anything else at once. The wrapped instance
 * comes from WrappedObject and must be set before use.
 */
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
  public class BandagedIFloor : ExcelBandageBase, IFloor
  {
    /// <summary>
    /// Every member forwards to this field. While it is null, members throw NullReferenceException,
    /// which the retry loop does not catch.
    /// </summary>
    private IFloor wrappedObject;
    public override object WrappedObject
    {
      get => (object) this.wrappedObject;
      // Casting here rejects any object that does not implement IFloor with InvalidCastException;
      // null is accepted.
      set => this.wrappedObject = (IFloor) value;
    }

    /// <summary>
    /// The wrapped instances decide equality. The other side is unwrapped first, so wrappers and
    /// raw objects for the same floor can match.
    /// </summary>
    public override bool Equals(object obj) => this.wrappedObject.Equals(BandagedIFloor.Unwrap(obj));

    /// <summary>
    /// Mirrors Equals so that wrappers of one object hash alike.
    /// </summary>
    public override int GetHashCode() => this.wrappedObject.GetHashCode();

    /// <summary>
    /// The counter starts at 10. Nine failures with the retried code each sleep 50 ms and loop, and
    /// the tenth failure rethrows. That gives ten calls and 450 ms of waiting at most.
    /// </summary>
    public object Select()
    {
      uint num = 10;
      object obj;
      while (true)
      {
        try
        {
          // The Resolve step is inside the try, so a matching COMException from it also triggers a
          // retry.
          obj = BandagedIFloor.Resolve(this.wrappedObject.Select());
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            // Decrementing before the test keeps num from wrapping below zero, because reaching 0
            // goes straight to the throw.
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
    /// The result of the wrapped ClearFormats goes through Resolve, like every other returned value
    /// in this class.
    /// </summary>
    public object ClearFormats()
    {
      uint num = 10;
      object obj;
      while (true)
      {
        try
        {
          obj = BandagedIFloor.Resolve(this.wrappedObject.ClearFormats());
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
    /// There is no return value, so the loop only repeats the call; a success reaches break and
    /// ends the method.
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
          // A COMException with any other code propagates on the first failure.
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
            // If Resolve yields another type, the cast throws InvalidCastException. That is not a
            // COMException, so it leaves the loop at once.
            application = (Application) BandagedIFloor.Resolve(this.wrappedObject.Application);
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
            // Creator is a value type, so it is boxed to object for Resolve and then unboxed back
            // to the enum.
            xlCreator = (XlCreator) BandagedIFloor.Resolve((object) this.wrappedObject.Creator);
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
            // Parent is declared as object, so whatever Resolve gives back is passed on without a
            // cast.
            obj = BandagedIFloor.Resolve((object) this.wrappedObject.Parent);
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
            // A null result casts to a null string rather than throwing.
            str = (string) BandagedIFloor.Resolve(this.wrappedObject.Name);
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
            border = (Border) BandagedIFloor.Resolve(this.wrappedObject.Border);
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
            interior = (Interior) BandagedIFloor.Resolve(this.wrappedObject.Interior);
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
            chartFillFormat = (ChartFillFormat) BandagedIFloor.Resolve(this.wrappedObject.Fill);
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
            // PictureType is returned as object without a cast, so any type Resolve produces is
            // passed through.
            obj = BandagedIFloor.Resolve((object) this.wrappedObject.PictureType);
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
      // The setter retries the assignment under the same ten-attempt rule. value reaches the
      // wrapped object exactly as given, with no Unwrap or Resolve.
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
            // Unboxing to int needs a boxed int from Resolve. A null gives NullReferenceException
            // and any other boxed type gives InvalidCastException; neither is retried.
            thickness = (int) BandagedIFloor.Resolve((object) this.wrappedObject.Thickness);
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
      // A rejected assignment is repeated with the same value until it succeeds or all ten
      // attempts are used.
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
            // Same forwarding and retry as Fill; only the cast target differs.
            chartFormat = (ChartFormat) BandagedIFloor.Resolve(this.wrappedObject.Format);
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
