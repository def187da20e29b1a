/*
 * Wraps a chart view object behind the IChartView interface and forwards each property read to it.
 * Every getter runs the same retry loop: a COMException carrying the one error code checked here
 * is retried for up to ten attempts with a 50 ms pause between them, and any other exception
 * propagates at once. Results pass through ExcelBandageBase.Resolve before they are returned.
 * Equality and hashing go to the wrapped object, so wrappers of the same object compare equal.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
  public class BandagedIChartView : ExcelBandageBase, IChartView
  {
    /// <summary>
    /// Set only through WrappedObject and read by every member below; the setter's cast throws
    /// InvalidCastException for a non-null value that is not an IChartView.
    /// </summary>
    private IChartView wrappedObject;

    public override object WrappedObject
    {
      get
      {
        return (object) this.wrappedObject;
      }
      set
      {
        this.wrappedObject = (IChartView) value;
      }
    }

    public override bool Equals(object obj)
    {
      // The argument goes through Unwrap first, so the comparison targets the underlying object
      // whether obj is a wrapper or the raw object.
      return ((object) this.wrappedObject).Equals(ExcelBandageBase.Unwrap(obj));
    }

    public override int GetHashCode()
    {
      // Hashing the wrapped object, not the wrapper, keeps this consistent with Equals, so equal
      // wrappers land in the same hash bucket.
      return ((object) this.wrappedObject).GetHashCode();
    }

    public Application Application
    {
      get
      {
        // Attempt budget: each matching failure uses one. Failures 1 to 9 sleep 50 ms and retry,
        // and the tenth rethrows, so a caller waits at most 450 ms before seeing the error.
        uint num = 10;
        do
        {
          try
          {
            return (Application) ExcelBandageBase.Resolve(this.wrappedObject.Application);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              checked { --num; }
              if (num != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              else
                throw;
            }
            else
              throw;
          }
        }
        while (num > 0U);
        throw new Exception("Value not retrieved.");
      }
    }

    public XlCreator Creator
    {
      get
      {
        uint num = 10;
        do
        {
          try
          {
            return (XlCreator) ExcelBandageBase.Resolve((object) this.wrappedObject.Creator);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              checked { --num; }
              if (num != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              else
                throw;
            }
            else
              throw;
          }
        }
        while (num > 0U);
        throw new Exception("Value not retrieved.");
      }
    }

    public object Parent
    {
      get
      {
        uint num = 10;
        do
        {
          try
          {
            return ExcelBandageBase.Resolve((object) this.wrappedObject.Parent);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              checked { --num; }
              if (num != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              else
                throw;
            }
            else
              throw;
          }
        }
        while (num > 0U);
        throw new Exception("Value not retrieved.");
      }
    }

    public object Sheet
    {
      get
      {
        uint num = 10;
        do
        {
          try
          {
            return ExcelBandageBase.Resolve((object) this.wrappedObject.Sheet);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              checked { --num; }
              if (num != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              else
                throw;
            }
            else
              throw;
          }
        }
        while (num > 0U);
        throw new Exception("Value not retrieved.");
      }
    }
  }
}
