/*
 * Wraps an Excel interop LegendKey so that each member call goes to the wrapped COM object inside
 * a retry loop. Methods and property getters pass the COM result through the inherited Resolve
 * before returning it, while setters assign the given value straight to the wrapped object. Every
 * loop catches COMException and retries only when ErrorCode equals -2146777998, sleeping 50 ms
 * between attempts; any other COM error is rethrown at once. An object must be assigned through
 * WrappedObject before any other member is used, since every member dereferences the private
 * field.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;
using ExcelBandage;
using System;
using Microsoft.Vbe.Interop;
using Microsoft.VisualBasic;
namespace ExcelBandage
{
/// <summary>
/// Implements the interop LegendKey interface by delegating every member to the wrapped field;
/// Resolve and Unwrap are inherited from ExcelBandageBase, since this class defines neither.
/// </summary>
public class BandagedLegendKey : ExcelBandageBase, LegendKey
{
  // Have to allow Set here in case set to another object wrapper in test
  private Microsoft.Office.Interop.Excel.LegendKey wrappedObject;

  /// <summary>
  /// Gives the base class untyped access to the field. The setter casts, so assigning anything that
  /// is not an interop LegendKey throws InvalidCastException; null passes the cast and leaves every
  /// other member throwing NullReferenceException until a real object is set.
  /// </summary>
  public override object WrappedObject
  {
    get { return this.wrappedObject; }
    set { this.wrappedObject = (Microsoft.Office.Interop.Excel.LegendKey)value; }
  }

  /// <summary>
  /// Compares the wrapped COM object with obj after Unwrap, so the wrapper is compared through its
  /// inner object rather than by reference; throws NullReferenceException while no object is
  /// assigned.
  /// </summary>
  public override bool Equals(object obj)
  {
    return wrappedObject.Equals(Unwrap(obj));
  }

  /// <summary>
  /// Hashes the same inner object that Equals compares, which keeps the two consistent when
  /// wrappers are used as dictionary keys or set members.
  /// </summary>
  public override int GetHashCode()
  {
    return wrappedObject.GetHashCode();
  }
  #region "methods"

    /// <summary>
    /// Retry count traced: retries starts at 10 and is decremented before the test, so failures one
    /// through nine leave 9 down to 1 and each sleeps 50 ms, and the tenth failure reaches 0 and
    /// rethrows. That is at most 10 calls and 450 ms of sleeping before the caller sees the
    /// exception.
    /// </summary>
    public object ClearFormats  ()
    {
            uint retries = 10;
      // The loop has no exit other than return or throw, so every path either yields the COM
      // result or propagates an exception.
      while (true)
      {
        try
        {
          return Resolve(this.wrappedObject.ClearFormats());
        }
        catch (COMException e)
        {
          // Only this one error code is retried; any other COMException is rethrown on its first
          // occurrence, and exceptions of other types are not caught here at all.
          if (e.ErrorCode == -2146777998)
          {
            // Pre-decrementing and testing for zero keeps the unsigned counter from ever wrapping
            // below 0; the bare throw preserves the original COMException and its stack trace.
            if (--retries == 0) throw;
            // Blocks the calling thread for each wait, so a caller on a UI thread stalls for the
            // whole retry sequence.
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
     
  }

    /// <summary>
    /// A retry repeats the entire Delete call, and it is taken only after the previous call threw
    /// the retried code; a successful call returns its Resolve result immediately.
    /// </summary>
    public object Delete  ()
    {
            uint retries = 10;
      while (true)
      {
        try
        {
          return Resolve(this.wrappedObject.Delete());
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
     
  }

    /// <summary>
    /// Uses the same ten-attempt, 50 ms retry sequence as ClearFormats, with its own fresh counter
    /// on every call.
    /// </summary>
    public object Select  ()
    {
            uint retries = 10;
      while (true)
      {
        try
        {
          return Resolve(this.wrappedObject.Select());
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
     
  }

  #endregion
  #region "properties"

  /// <summary>
  /// The Resolve result is cast to the interop Application interface; if the cast fails, the
  /// InvalidCastException is not a COMException and escapes the loop without any retry.
  /// </summary>
  public Microsoft.Office.Interop.Excel.Application Application
  {
    get
    {
            uint retries = 10;
      while (true)
      {
        try
        {
          return (Microsoft.Office.Interop.Excel.Application)Resolve(this.wrappedObject.Application);
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
    }
    
  }

  /// <summary>
  /// Read-only: only a getter is defined, so the retry loop protects reads alone.
  /// </summary>
  public Microsoft.Office.Interop.Excel.XlCreator Creator
  {
    get
    {
            uint retries = 10;
      while (true)
      {
        try
        {
          return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(this.wrappedObject.Creator);
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
    }
    
  }

  /// <summary>
  /// Unlike the typed properties, the Resolve result is returned without a cast, so the caller
  /// receives whatever object Resolve produces for the parent.
  /// </summary>
  public Object Parent
  {
    get
    {
            uint retries = 10;
      while (true)
      {
        try
        {
          return Resolve(this.wrappedObject.Parent);
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
    }
    
  }

  /// <summary>
  /// Cast to the interop Border interface after Resolve, as with Application; a failed cast is
  /// thrown straight out of the loop.
  /// </summary>
  public Microsoft.Office.Interop.Excel.Border Border
  {
    get
    {
            uint retries = 10;
      while (true)
      {
        try
        {
          return (Microsoft.Office.Interop.Excel.Border)Resolve(this.wrappedObject.Border);
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
    }
    
  }

  /// <summary>
  /// Read-only and cast to the interop Interior interface after Resolve; only COM errors with the
  /// retried code trigger another attempt.
  /// </summary>
  public Microsoft.Office.Interop.Excel.Interior Interior
  {
    get
    {
            uint retries = 10;
      while (true)
      {
        try
        {
          return (Microsoft.Office.Interop.Excel.Interior)Resolve(this.wrappedObject.Interior);
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
    }
    
  }

  /// <summary>
  /// Returns the fill as the interop ChartFillFormat interface after Resolve; the cast happens
  /// inside the try, but its failure is not caught.
  /// </summary>
  public Microsoft.Office.Interop.Excel.ChartFillFormat Fill
  {
    get
    {
            uint retries = 10;
      while (true)
      {
        try
        {
          return (Microsoft.Office.Interop.Excel.ChartFillFormat)Resolve(this.wrappedObject.Fill);
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
    }
    
  }

  /// <summary>
  /// Getter and setter each start their own counter at 10, so a read followed by a write can make
  /// up to 20 COM calls when both keep failing with the retried code.
  /// </summary>
  public bool InvertIfNegative
  {
    get {
            uint retries = 10;
      while (true)
      {
        try
        {
          return (bool)Resolve(this.wrappedObject.InvertIfNegative);
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
     }
    set {
            uint retries = 10;
      while (true)
      {
        try
        {
          // If this assignment throws, the loop runs it again after the sleep, so the write is
          // attempted up to ten times.
          this.wrappedObject.InvertIfNegative = value;
          // Leaves the loop once the assignment returns without throwing; without this break the
          // setter would keep assigning the same value forever.
          break;
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
     }
  }

  /// <summary>
  /// The getter routes the COM value through Resolve and casts it to int, while the setter hands
  /// value to the COM object unchanged.
  /// </summary>
  public int MarkerBackgroundColor
  {
    get {
            uint retries = 10;
      while (true)
      {
        try
        {
          return (int)Resolve(this.wrappedObject.MarkerBackgroundColor);
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
     }
    set {
            uint retries = 10;
      while (true)
      {
        try
        {
          this.wrappedObject.MarkerBackgroundColor = value;
          break;
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
     }
  }

  /// <summary>
  /// The setter passes the enum value to the COM property as given; the getter casts the Resolve
  /// result back to XlColorIndex.
  /// </summary>
  public Microsoft.Office.Interop.Excel.XlColorIndex MarkerBackgroundColorIndex
  {
    get {
            uint retries = 10;
      while (true)
      {
        try
        {
          return (Microsoft.Office.Interop.Excel.XlColorIndex)Resolve(this.wrappedObject.MarkerBackgroundColorIndex);
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
     }
    set {
            uint retries = 10;
      while (true)
      {
        try
        {
          this.wrappedObject.MarkerBackgroundColorIndex = value;
          break;
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
     }
  }

  /// <summary>
  /// Read-write with the same split as MarkerBackgroundColor: Resolve on the way out, direct
  /// assignment on the way in.
  /// </summary>
  public int MarkerForegroundColor
  {
    get {
            uint retries = 10;
      while (true)
      {
        try
        {
          return (int)Resolve(this.wrappedObject.MarkerForegroundColor);
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
     }
    set {
            uint retries = 10;
      while (true)
      {
        try
        {
          this.wrappedObject.MarkerForegroundColor = value;
          break;
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
     }
  }

  /// <summary>
  /// Each access, get or set, runs its own retry sequence of up to ten attempts with 50 ms between
  /// them.
  /// </summary>
  public Microsoft.Office.Interop.Excel.XlColorIndex MarkerForegroundColorIndex
  {
    get {
            uint retries = 10;
      while (true)
      {
        try
        {
          return (Microsoft.Office.Interop.Excel.XlColorIndex)Resolve(this.wrappedObject.MarkerForegroundColorIndex);
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
     }
    set {
            uint retries = 10;
      while (true)
      {
        try
        {
          this.wrappedObject.MarkerForegroundColorIndex = value;
          break;
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
     }
  }

  /// <summary>
  /// Exposed as int; the getter's cast after Resolve happens inside the try, but a cast failure is
  /// not a COMException and is not retried.
  /// </summary>
  public int MarkerSize
  {
    get {
            uint retries = 10;
      while (true)
      {
        try
        {
          return (int)Resolve(this.wrappedObject.MarkerSize);
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
     }
    set {
            uint retries = 10;
      while (true)
      {
        try
        {
          this.wrappedObject.MarkerSize = value;
          break;
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
     }
  }

  /// <summary>
  /// The getter casts the Resolve result to XlMarkerStyle, and the setter writes the enum straight
  /// to the wrapped object.
  /// </summary>
  public Microsoft.Office.Interop.Excel.XlMarkerStyle MarkerStyle
  {
    get {
            uint retries = 10;
      while (true)
      {
        try
        {
          return (Microsoft.Office.Interop.Excel.XlMarkerStyle)Resolve(this.wrappedObject.MarkerStyle);
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
     }
    set {
            uint retries = 10;
      while (true)
      {
        try
        {
          this.wrappedObject.MarkerStyle = value;
          break;
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
     }
  }

  /// <summary>
  /// Read-write int; the setter retries only the assignment, and the break after it ends the loop
  /// on the first assignment that does not throw.
  /// </summary>
  public int PictureType
  {
    get {
            uint retries = 10;
      while (true)
      {
        try
        {
          return (int)Resolve(this.wrappedObject.PictureType);
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
     }
    set {
            uint retries = 10;
      while (true)
      {
        try
        {
          this.wrappedObject.PictureType = value;
          break;
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
     }
  }

  /// <summary>
  /// Typed as int, whereas PictureUnit2 below is typed as double.
  /// </summary>
  public int PictureUnit
  {
    get {
            uint retries = 10;
      while (true)
      {
        try
        {
          return (int)Resolve(this.wrappedObject.PictureUnit);
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
     }
    set {
            uint retries = 10;
      while (true)
      {
        try
        {
          this.wrappedObject.PictureUnit = value;
          break;
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
     }
  }

  /// <summary>
  /// The bool getter casts the Resolve result back to bool; the setter assigns value directly under
  /// the same retry rules.
  /// </summary>
  public bool Smooth
  {
    get {
            uint retries = 10;
      while (true)
      {
        try
        {
          return (bool)Resolve(this.wrappedObject.Smooth);
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
     }
    set {
            uint retries = 10;
      while (true)
      {
        try
        {
          this.wrappedObject.Smooth = value;
          break;
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
     }
  }

  /// <summary>
  /// Left, Top, Width and Height define only getters here, so position and size can be read through
  /// this wrapper but not set.
  /// </summary>
  public double Left
  {
    get
    {
            uint retries = 10;
      while (true)
      {
        try
        {
          return (double)Resolve(this.wrappedObject.Left);
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
    }
    
  }

  /// <summary>
  /// Read-only double taken from the Resolve result, retried like every other member.
  /// </summary>
  public double Top
  {
    get
    {
            uint retries = 10;
      while (true)
      {
        try
        {
          return (double)Resolve(this.wrappedObject.Top);
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
    }
    
  }

  /// <summary>
  /// Each read is a separate COM call with its own retry counter; nothing is cached between reads.
  /// </summary>
  public double Width
  {
    get
    {
            uint retries = 10;
      while (true)
      {
        try
        {
          return (double)Resolve(this.wrappedObject.Width);
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
    }
    
  }

  /// <summary>
  /// Same read-only pattern as Left, Top and Width.
  /// </summary>
  public double Height
  {
    get
    {
            uint retries = 10;
      while (true)
      {
        try
        {
          return (double)Resolve(this.wrappedObject.Height);
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
    }
    
  }

  /// <summary>
  /// Read-write bool; the getter and setter keep separate retry counters, each starting at 10.
  /// </summary>
  public bool Shadow
  {
    get {
            uint retries = 10;
      while (true)
      {
        try
        {
          return (bool)Resolve(this.wrappedObject.Shadow);
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
     }
    set {
            uint retries = 10;
      while (true)
      {
        try
        {
          this.wrappedObject.Shadow = value;
          break;
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
     }
  }

  /// <summary>
  /// Typed as double, unlike the int PictureUnit; the setter assigns value without Resolve or
  /// Unwrap.
  /// </summary>
  public double PictureUnit2
  {
    get {
            uint retries = 10;
      while (true)
      {
        try
        {
          return (double)Resolve(this.wrappedObject.PictureUnit2);
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
     }
    set {
            uint retries = 10;
      while (true)
      {
        try
        {
          this.wrappedObject.PictureUnit2 = value;
          break;
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
     }
  }

  /// <summary>
  /// Read-only; the Resolve result is cast to the interop ChartFormat interface, and a failed cast
  /// propagates without retry.
  /// </summary>
  public Microsoft.Office.Interop.Excel.ChartFormat Format
  {
    get
    {
            uint retries = 10;
      while (true)
      {
        try
        {
          return (Microsoft.Office.Interop.Excel.ChartFormat)Resolve(this.wrappedObject.Format);
        }
        catch (COMException e)
        {
          if (e.ErrorCode == -2146777998)
          {
            if (--retries == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
          else throw;
        }
      }
    }
    
  }

  #endregion
}
}
