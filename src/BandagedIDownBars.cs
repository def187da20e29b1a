/*
 * Wraps an Excel down-bars chart object and forwards each IDownBars member to the held instance
 * inside a retry loop. Each result passes through the base class's Resolve and is cast back to the
 * type the interface declares. A COMException with the one error code tested below allows up to
 * ten attempts in all, with a 50 ms pause between them. Any other exception leaves at once.
 * WrappedObject must be set before any member is used, because every member reads the field
 * directly.
 */
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
  public class BandagedIDownBars : ExcelBandageBase, IDownBars
  {
    /// <summary>
    /// Every member forwards to this instance. It stays null until WrappedObject is assigned, and
    /// until then any member throws NullReferenceException, which the retry loop does not catch.
    /// </summary>
    private IDownBars wrappedObject;
    /// <summary>
    /// The setter casts to IDownBars, so a value that does not implement it throws
    /// InvalidCastException, while null is stored as is.
    /// </summary>
    public override object WrappedObject
    {
      get => (object) this.wrappedObject;
      set => this.wrappedObject = (IDownBars) value;
    }

    /// <summary>
    /// Compares the wrapped instances, not the wrappers: obj goes through Unwrap first, so two
    /// wrappers around one COM object can compare equal.
    /// </summary>
    public override bool Equals(object obj) => this.wrappedObject.Equals(BandagedIDownBars.Unwrap(obj));

    /// <summary>
    /// Hashes the wrapped instance so the result agrees with Equals.
    /// </summary>
    public override int GetHashCode() => this.wrappedObject.GetHashCode();

    /// <summary>
    /// This is the retry pattern every forwarding member shares. num starts at 10 and each rejected
    /// call lowers it. Failures 1 to 9 leave 9 down to 1, sleep 50 ms and loop; the tenth leaves 0
    /// and rethrows. That gives at most ten calls and 450 ms of sleep on the calling thread.
    /// </summary>
    public object Select()
    {
      uint num = 10;
      object obj;
      while (true)
      {
        try
        {
          // Resolve runs inside the try, so a matching COMException raised while resolving the
          // result is retried as well.
          obj = BandagedIDownBars.Resolve(this.wrappedObject.Select());
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            // num is unsigned but never wraps, because reaching 0 leads straight to the throw.
            if ((int) (num -= 1U) != 0)
            {
              Thread.Sleep(50);
              continue;
            }
            // Out of attempts: the last COMException is rethrown with its original stack trace.
            throw;
          }
          // A COMException with any other error code is not retried.
          throw;
        }
        break;
      }
      return obj;
    }

    /// <summary>
    /// Same ten-attempt loop; a call that fails with the retried code is simply issued again.
    /// </summary>
    public object Delete()
    {
      uint num = 10;
      object obj;
      while (true)
      {
        try
        {
          obj = BandagedIDownBars.Resolve(this.wrappedObject.Delete());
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
            application = (Application) BandagedIDownBars.Resolve(this.wrappedObject.Application);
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
            // Creator is an enum, so it is boxed to object for Resolve and unboxed back. Any other
            // type from Resolve throws InvalidCastException, which is not retried.
            xlCreator = (XlCreator) BandagedIDownBars.Resolve((object) this.wrappedObject.Creator);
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
            obj = BandagedIDownBars.Resolve((object) this.wrappedObject.Parent);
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
            // A null from Resolve casts to a null string without error.
            str = (string) BandagedIDownBars.Resolve(this.wrappedObject.Name);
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
            border = (Border) BandagedIDownBars.Resolve(this.wrappedObject.Border);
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
            interior = (Interior) BandagedIDownBars.Resolve(this.wrappedObject.Interior);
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
            chartFillFormat = (ChartFillFormat) BandagedIDownBars.Resolve(this.wrappedObject.Fill);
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
            chartFormat = (ChartFormat) BandagedIDownBars.Resolve(this.wrappedObject.Format);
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
