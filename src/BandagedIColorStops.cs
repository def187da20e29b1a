/*
 * Wraps an Excel color-stop collection so that adding, indexing, counting and clearing stops
 * forward to the COM collection. Each of these calls is retried up to ten times, 50 ms apart,
 * while it fails with the VBA_E_IGNORE code. Arguments pass through Unwrap before the call and
 * results through Resolve after it, and enumeration yields each COM item through Resolve. The
 * public indexer also serves the interface's indexer, so both paths share one retry loop.
 */
namespace ExcelBandage;
public class BandagedIColorStops : ExcelBandageBase, Microsoft.Office.Interop.Excel.IColorStops, System.Collections.IEnumerable
{
  private Microsoft.Office.Interop.Excel.IColorStops wrappedObject;

  public override object WrappedObject { get => wrappedObject; set => wrappedObject = (Microsoft.Office.Interop.Excel.IColorStops)value; }

  public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));

  public override int GetHashCode() => wrappedObject.GetHashCode();

  public Microsoft.Office.Interop.Excel.ColorStop Add(double Position)
  {
    // Unwrap runs once, before the retry label, so every retry sends the same converted position.
    Position = (double)Unwrap(Position);
    var attempts = 10u;
TryAgain:
    try
    {
      return (Microsoft.Office.Interop.Excel.ColorStop)Resolve(wrappedObject.Add(Position));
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

  public Microsoft.Office.Interop.Excel.ColorStop Item(object Index)
  {
    // Same ordering as Add: the index is unwrapped before TryAgain, so a retry repeats only the
    // COM call.
    Index = Unwrap(Index);
    var attempts = 10u;
TryAgain:
    try
    {
      return (Microsoft.Office.Interop.Excel.ColorStop)Resolve(wrappedObject.Item(Index));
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

  /// <summary>
  /// As an iterator, this touches the COM collection only when the first MoveNext runs, and each
  /// item is passed through Resolve as it is yielded. Unlike the other members there is no retry
  /// here, so a failure during enumeration propagates on the spot.
  /// </summary>
  public System.Collections.IEnumerator GetEnumerator()
  {
    foreach (object item in wrappedObject)
    {
      yield return Resolve(item);
    }
  }

  public void Clear()
  {
    // A matching failure issues the whole Clear call again, up to ten times in all.
    var attempts = 10u;
TryAgain:
    try
    {
      wrappedObject.Clear();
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

  public BandagedIColorStops() { }

  public Microsoft.Office.Interop.Excel.Application Application
  {
    get
    {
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

  public int Count
  {
    get
    {
      var attempts = 10u;
TryAgain:
      try
      {
        // Count is read from the COM collection on every access rather than cached.
        return (int)Resolve(wrappedObject.Count);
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
  /// IndexerName renames the compiled indexer property; without it the indexer would take the
  /// default name Item and clash with the Item method above.
  /// </summary>
  [System.Runtime.CompilerServices.IndexerName("IndexerName")]
  public Microsoft.Office.Interop.Excel.ColorStop this[object Index]
  {
    get
    {
      Index = Unwrap(Index);
      var attempts = 10u;
TryAgain:
      try
      {
        return (Microsoft.Office.Interop.Excel.ColorStop)Resolve(wrappedObject[Index]);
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
  /// The explicit interface indexer forwards to the public one, so calls made through IColorStops
  /// also get unwrapping, Resolve and retries.
  /// </summary>
  Microsoft.Office.Interop.Excel.ColorStop Microsoft.Office.Interop.Excel.IColorStops.this[object Index] => this[Index];
}
