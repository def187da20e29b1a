/*
 * Three wrapper classes each hold one Excel interop object (Adjustments, CalloutFormat or
 * ColorFormat) in a private field, implement that object's interface, and forward each Excel
 * property, indexer and method to it. The object is supplied through the WrappedObject setter, so
 * that must happen before any other member is used. Each forwarded call runs in a loop that
 * catches one specific COM error code and retries: up to ten attempts in total, with 50 ms pauses
 * between them, after which the last exception is rethrown. Values read from COM pass through
 * ExcelBandageBase.Resolve before being cast to the declared type, and several arguments pass
 * through ExcelBandageBase.Unwrap first. Equals and GetHashCode delegate to the wrapped object, so
 * wrapper identity plays no part in comparisons.
 */
namespace ExcelBandage
{

  #region Excel

  /// <summary>
  /// Wraps a Excel.Adjustments object
  /// </summary>
  public class BandagedAdjustments : ExcelBandage.ExcelBandageBase, global::Microsoft.Office.Interop.Excel.Adjustments, global::Microsoft.Office.Core._IMsoDispObj
  {
    /// <summary>
    /// The single COM object every member of this wrapper forwards to. It stays null until
    /// WrappedObject is assigned, and until then every forwarding member and Equals or GetHashCode
    /// throw NullReferenceException.
    /// </summary>
    private global::Microsoft.Office.Interop.Excel.Adjustments wrappedObject;
    /// <summary>
    /// Gets or sets the WrappedObject
    /// </summary>
    public override object WrappedObject
    {
      // Hands back the raw interop object, typed as object, so the shared base class can work with
      // any wrapper without knowing its interface.
      get { return (object) this.wrappedObject; }
      // The cast throws InvalidCastException when the value does not implement Excel.Adjustments;
      // a null value passes the cast and leaves the wrapper empty.
      set { this.wrappedObject = (global::Microsoft.Office.Interop.Excel.Adjustments) value; }
    }
    /// <see cref="M:Excel.Adjustments.Equals" />
    public override bool Equals(object obj)
    {
      // The argument goes through Unwrap before the comparison, so the wrapped COM object is
      // compared with whatever Unwrap returns rather than with the wrapper passed in.
      return ((object) this.wrappedObject).Equals(ExcelBandage.ExcelBandageBase.Unwrap(obj));
    }
    /// <see cref="M:Excel.Adjustments.GetHashCode" />
    public override int GetHashCode()
    {
      // Hashing the same wrapped object that Equals compares keeps the two consistent, which
      // matters when wrappers are used as dictionary keys.
      return ((object) this.wrappedObject).GetHashCode();
    }
    /// <summary>
    /// <see cref="P:Excel.Adjustments.Application" />
    /// </summary>
    public object Application
    {
      get
      {
        // Budget of attempts shared by this getter's loop. Each failure decrements it before it is
        // tested, so there are at most ten calls and nine 50 ms sleeps, about 450 ms of waiting,
        // before the error is rethrown.
        uint retries = 10;
        object result;
        while (true)
        {
          try
          {
            // The raw COM value is passed through Resolve before it is returned, so callers get
            // whatever Resolve maps the Application object to instead of the bare interop
            // reference.
            result = ExcelBandage.ExcelBandageBase.Resolve((object) this.wrappedObject.Application);
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            // Decrement-then-test: after the first failure the count is 9 and the call is retried;
            // on the tenth failure it reaches 0 and control falls through to the rethrow.
            if ((retries = retries - 1U) != 0U)
            {
              // Blocks the calling thread for 50 ms before the next attempt. If the caller runs on
              // a UI thread, that thread stalls for this time.
              System.Threading.Thread.Sleep(50);
              continue;
            }
            // Rethrows the original COMException with its stack trace intact. COM errors with any
            // other code, and all non-COM exceptions, fail the filter and escape on the first
            // attempt without a retry.
            throw;
          }
          // Reached only when the try block completed, so result is always assigned before the
          // return below.
          break;
        }
        return result;
      }
    }

    /// <summary>
    /// <see cref="P:Excel.Adjustments.Creator" />
    /// </summary>
    public int Creator
    {
      get
      {
        uint retries = 10;
        int result;
        while (true)
        {
          try
          {
            // Resolve returns object, so the cast unboxes. It succeeds only if Resolve hands back
            // a boxed int for Creator; any other type throws InvalidCastException and is not
            // retried.
            result = (int) ExcelBandage.ExcelBandageBase.Resolve((object) this.wrappedObject.Creator);
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            if ((retries = retries - 1U) != 0U)
            {
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
        return result;
      }
    }

    /// <summary>
    /// <see cref="P:Excel.Adjustments.Parent" />
    /// </summary>
    public object Parent
    {
      get
      {
        uint retries = 10;
        object result;
        while (true)
        {
          try
          {
            // Parent is resolved the same way as Application, so the caller may get a wrapper or
            // the raw object depending on Resolve.
            result = ExcelBandage.ExcelBandageBase.Resolve((object) this.wrappedObject.Parent);
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            if ((retries = retries - 1U) != 0U)
            {
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
        return result;
      }
    }

    /// <summary>
    /// <see cref="P:Excel.Adjustments.Count" />
    /// </summary>
    public int Count
    {
      get
      {
        uint retries = 10;
        int result;
        while (true)
        {
          try
          {
            // Count is reread from COM on every access, with its own ten-attempt budget, so
            // callers looping over the indexer should read it once.
            result = (int) ExcelBandage.ExcelBandageBase.Resolve((object) this.wrappedObject.Count);
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            if ((retries = retries - 1U) != 0U)
            {
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
        return result;
      }
    }

    /// <see cref="P:Excel.Adjustments.Item(System.Int32)" />
    [System.Runtime.CompilerServices.IndexerName("IndexerName")]
    public float this[int Index]
    {
      get
      {
        // The index is boxed, sent through Unwrap and unboxed back to int before any COM call,
        // once per access rather than once per attempt.
        Index = (int) ExcelBandage.ExcelBandageBase.Unwrap((object) Index);
        uint retries = 10;
        float result;
        while (true)
        {
          try
          {
            // Each adjustment value comes back as object from Resolve and must unbox to float. A
            // COM error for an out-of-range index with a different code is not caught and escapes
            // immediately.
            result = (float) ExcelBandage.ExcelBandageBase.Resolve((object) this.wrappedObject[Index]);
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            if ((retries = retries - 1U) != 0U)
            {
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
        return result;
      }
      set
      {
        // Only the index is unwrapped; the float being stored goes to COM exactly as given.
        Index = (int) ExcelBandage.ExcelBandageBase.Unwrap((object) Index);
        uint retries = 10;
        while (true)
        {
          try
          {
            // A retried assignment re-sends the same index and value, so a write that failed with
            // the retry code is attempted again unchanged.
            this.wrappedObject[Index] = value;
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            if ((retries = retries - 1U) != 0U)
            {
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
      }
    }

    /// <summary>
    /// Explicit implementation of the interface indexer. It forwards to the public indexer, so
    /// callers holding the Excel.Adjustments interface type get the same unwrapping and retry loop.
    /// </summary>
    float global::Microsoft.Office.Interop.Excel.Adjustments.this[int Index]
    {
      get { return this[Index]; }
      set { this[Index] = value; }
    }

  }

  /// <summary>
  /// Wraps a Excel.CalloutFormat object
  /// </summary>
  public class BandagedCalloutFormat : ExcelBandage.ExcelBandageBase, global::Microsoft.Office.Interop.Excel.CalloutFormat, global::Microsoft.Office.Core._IMsoDispObj
  {
    /// <summary>
    /// The wrapped callout format. Like the other wrappers, it is assigned only through
    /// WrappedObject, and the setter's cast rejects objects that do not implement
    /// Excel.CalloutFormat.
    /// </summary>
    private global::Microsoft.Office.Interop.Excel.CalloutFormat wrappedObject;
    /// <summary>
    /// Gets or sets the WrappedObject
    /// </summary>
    public override object WrappedObject
    {
      get { return (object) this.wrappedObject; }
      set { this.wrappedObject = (global::Microsoft.Office.Interop.Excel.CalloutFormat) value; }
    }
    /// <see cref="M:Excel.CalloutFormat.Equals" />
    public override bool Equals(object obj)
    {
      // Same comparison rule as the other wrappers: the argument is unwrapped first, and the
      // wrapped object decides equality.
      return ((object) this.wrappedObject).Equals(ExcelBandage.ExcelBandageBase.Unwrap(obj));
    }
    /// <see cref="M:Excel.CalloutFormat.GetHashCode" />
    public override int GetHashCode()
    {
      return ((object) this.wrappedObject).GetHashCode();
    }
    /// <see cref="M:Excel.CalloutFormat.AutomaticLength" />
    public void AutomaticLength()
    {
      // A void call still uses the full ten-attempt budget. A retry repeats the whole COM call, so
      // the method may run again after a failure that arrived mid-operation.
      uint retries = 10;
      while (true)
      {
        try
        {
          // No arguments and no result, so nothing passes through Unwrap or Resolve; only the
          // retry loop is added around the call.
          this.wrappedObject.AutomaticLength();
        }
        catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
        {
          if ((retries = retries - 1U) != 0U)
          {
            System.Threading.Thread.Sleep(50);
            continue;
          }
          throw;
        }
        break;
      }
    }

    /// <see cref="M:Excel.CalloutFormat.CustomDrop(System.Single)" />
    public void CustomDrop(float Drop)
    {
      // The float is boxed for Unwrap and unboxed back. This works only while Unwrap returns a
      // boxed float for a float input; any other type throws InvalidCastException before the COM
      // call.
      Drop = (float) ExcelBandage.ExcelBandageBase.Unwrap((object) Drop);
      uint retries = 10;
      while (true)
      {
        try
        {
          // The unwrapped Drop is captured before the loop, so every retry sends the same value.
          this.wrappedObject.CustomDrop(Drop);
        }
        catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
        {
          if ((retries = retries - 1U) != 0U)
          {
            System.Threading.Thread.Sleep(50);
            continue;
          }
          throw;
        }
        break;
      }
    }

    /// <see cref="M:Excel.CalloutFormat.CustomLength(System.Single)" />
    public void CustomLength(float Length)
    {
      // Same unwrap-then-retry sequence as CustomDrop, applied to the callout length argument.
      Length = (float) ExcelBandage.ExcelBandageBase.Unwrap((object) Length);
      uint retries = 10;
      while (true)
      {
        try
        {
          this.wrappedObject.CustomLength(Length);
        }
        catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
        {
          if ((retries = retries - 1U) != 0U)
          {
            System.Threading.Thread.Sleep(50);
            continue;
          }
          throw;
        }
        break;
      }
    }

    /// <see cref="M:Excel.CalloutFormat.PresetDrop(Microsoft.Office.Core.MsoCalloutDropType)" />
    public void PresetDrop(global::Microsoft.Office.Core.MsoCalloutDropType DropType)
    {
      // The enum value is boxed, unwrapped and cast back to MsoCalloutDropType. An unboxing cast
      // to an enum also accepts a boxed value of its underlying integer type.
      DropType = (global::Microsoft.Office.Core.MsoCalloutDropType) ExcelBandage.ExcelBandageBase.Unwrap((object) DropType);
      uint retries = 10;
      while (true)
      {
        try
        {
          this.wrappedObject.PresetDrop(DropType);
        }
        catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
        {
          if ((retries = retries - 1U) != 0U)
          {
            System.Threading.Thread.Sleep(50);
            continue;
          }
          throw;
        }
        break;
      }
    }

    /// <summary>
    /// <see cref="P:Excel.CalloutFormat.Application" />
    /// </summary>
    public object Application
    {
      get
      {
        uint retries = 10;
        object result;
        while (true)
        {
          try
          {
            // Each property getter has its own independent retry budget, so failures in one call
            // never shorten the retries of another.
            result = ExcelBandage.ExcelBandageBase.Resolve((object) this.wrappedObject.Application);
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            if ((retries = retries - 1U) != 0U)
            {
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
        return result;
      }
    }

    /// <summary>
    /// <see cref="P:Excel.CalloutFormat.Creator" />
    /// </summary>
    public int Creator
    {
      get
      {
        uint retries = 10;
        int result;
        while (true)
        {
          try
          {
            result = (int) ExcelBandage.ExcelBandageBase.Resolve((object) this.wrappedObject.Creator);
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            if ((retries = retries - 1U) != 0U)
            {
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
        return result;
      }
    }

    /// <summary>
    /// <see cref="P:Excel.CalloutFormat.Parent" />
    /// </summary>
    public object Parent
    {
      get
      {
        uint retries = 10;
        object result;
        while (true)
        {
          try
          {
            result = ExcelBandage.ExcelBandageBase.Resolve((object) this.wrappedObject.Parent);
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            if ((retries = retries - 1U) != 0U)
            {
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
        return result;
      }
    }

    /// <summary>
    /// <see cref="P:Excel.CalloutFormat.Accent" />
    /// </summary>
    public global::Microsoft.Office.Core.MsoTriState Accent
    {
      get
      {
        uint retries = 10;
        global::Microsoft.Office.Core.MsoTriState result;
        while (true)
        {
          try
          {
            // The tri-state value is read as object and cast to MsoTriState, so Resolve must
            // return the enum or a boxed value of its underlying integer type.
            result = (global::Microsoft.Office.Core.MsoTriState) ExcelBandage.ExcelBandageBase.Resolve((object) this.wrappedObject.Accent);
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            if ((retries = retries - 1U) != 0U)
            {
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
        return result;
      }
      set
      {
        uint retries = 10;
        while (true)
        {
          try
          {
            // Property setters pass the value straight to COM without Unwrap; only method
            // arguments and the indexer's index are unwrapped in these wrappers.
            this.wrappedObject.Accent = value;
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            if ((retries = retries - 1U) != 0U)
            {
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
      }
    }

    /// <summary>
    /// <see cref="P:Excel.CalloutFormat.Angle" />
    /// </summary>
    public global::Microsoft.Office.Core.MsoCalloutAngleType Angle
    {
      get
      {
        uint retries = 10;
        global::Microsoft.Office.Core.MsoCalloutAngleType result;
        while (true)
        {
          try
          {
            // The angle type is read through Resolve and then cast, following the same pattern as
            // the tri-state properties.
            result = (global::Microsoft.Office.Core.MsoCalloutAngleType) ExcelBandage.ExcelBandageBase.Resolve((object) this.wrappedObject.Angle);
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            if ((retries = retries - 1U) != 0U)
            {
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
        return result;
      }
      set
      {
        uint retries = 10;
        while (true)
        {
          try
          {
            // A failed write is retried with the same value; once the tenth attempt fails, the
            // COMException reaches the caller and the property keeps whatever value COM left.
            this.wrappedObject.Angle = value;
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            if ((retries = retries - 1U) != 0U)
            {
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
      }
    }

    /// <summary>
    /// <see cref="P:Excel.CalloutFormat.AutoAttach" />
    /// </summary>
    public global::Microsoft.Office.Core.MsoTriState AutoAttach
    {
      get
      {
        uint retries = 10;
        global::Microsoft.Office.Core.MsoTriState result;
        while (true)
        {
          try
          {
            // AutoAttach reads follow the shared loop; its setter below mirrors the Accent setter.
            result = (global::Microsoft.Office.Core.MsoTriState) ExcelBandage.ExcelBandageBase.Resolve((object) this.wrappedObject.AutoAttach);
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            if ((retries = retries - 1U) != 0U)
            {
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
        return result;
      }
      set
      {
        uint retries = 10;
        while (true)
        {
          try
          {
            this.wrappedObject.AutoAttach = value;
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            if ((retries = retries - 1U) != 0U)
            {
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
      }
    }

    /// <summary>
    /// <see cref="P:Excel.CalloutFormat.AutoLength" />
    /// </summary>
    public global::Microsoft.Office.Core.MsoTriState AutoLength
    {
      // Read-only in this wrapper; in this class only AutomaticLength and CustomLength change the
      // length settings.
      get
      {
        uint retries = 10;
        global::Microsoft.Office.Core.MsoTriState result;
        while (true)
        {
          try
          {
            result = (global::Microsoft.Office.Core.MsoTriState) ExcelBandage.ExcelBandageBase.Resolve((object) this.wrappedObject.AutoLength);
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            if ((retries = retries - 1U) != 0U)
            {
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
        return result;
      }
    }

    /// <summary>
    /// <see cref="P:Excel.CalloutFormat.Border" />
    /// </summary>
    public global::Microsoft.Office.Core.MsoTriState Border
    {
      get
      {
        uint retries = 10;
        global::Microsoft.Office.Core.MsoTriState result;
        while (true)
        {
          try
          {
            // Border is a tri-state like Accent, read through Resolve and unboxed to MsoTriState.
            result = (global::Microsoft.Office.Core.MsoTriState) ExcelBandage.ExcelBandageBase.Resolve((object) this.wrappedObject.Border);
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            if ((retries = retries - 1U) != 0U)
            {
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
        return result;
      }
      set
      {
        uint retries = 10;
        while (true)
        {
          try
          {
            // Writes the border flag with the same ten-attempt retry; other COM failures escape at
            // once.
            this.wrappedObject.Border = value;
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            if ((retries = retries - 1U) != 0U)
            {
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
      }
    }

    /// <summary>
    /// <see cref="P:Excel.CalloutFormat.Drop" />
    /// </summary>
    public float Drop
    {
      // No setter here; the drop distance is changed through CustomDrop or PresetDrop in this
      // class.
      get
      {
        uint retries = 10;
        float result;
        while (true)
        {
          try
          {
            // Resolve's result must unbox to float; a boxed double would throw
            // InvalidCastException rather than convert.
            result = (float) ExcelBandage.ExcelBandageBase.Resolve((object) this.wrappedObject.Drop);
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            if ((retries = retries - 1U) != 0U)
            {
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
        return result;
      }
    }

    /// <summary>
    /// <see cref="P:Excel.CalloutFormat.DropType" />
    /// </summary>
    public global::Microsoft.Office.Core.MsoCalloutDropType DropType
    {
      // Read-only; PresetDrop is this class's way to set the drop type.
      get
      {
        uint retries = 10;
        global::Microsoft.Office.Core.MsoCalloutDropType result;
        while (true)
        {
          try
          {
            result = (global::Microsoft.Office.Core.MsoCalloutDropType) ExcelBandage.ExcelBandageBase.Resolve((object) this.wrappedObject.DropType);
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            if ((retries = retries - 1U) != 0U)
            {
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
        return result;
      }
    }

    /// <summary>
    /// <see cref="P:Excel.CalloutFormat.Gap" />
    /// </summary>
    public float Gap
    {
      get
      {
        uint retries = 10;
        float result;
        while (true)
        {
          try
          {
            // Gap is read through the same float unboxing path as Drop and Length.
            result = (float) ExcelBandage.ExcelBandageBase.Resolve((object) this.wrappedObject.Gap);
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            if ((retries = retries - 1U) != 0U)
            {
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
        return result;
      }
      set
      {
        uint retries = 10;
        while (true)
        {
          try
          {
            // The gap value goes to COM unchanged and is retried as-is on the caught error code.
            this.wrappedObject.Gap = value;
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            if ((retries = retries - 1U) != 0U)
            {
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
      }
    }

    /// <summary>
    /// <see cref="P:Excel.CalloutFormat.Length" />
    /// </summary>
    public float Length
    {
      // Read-only; the getter reports the current length but cannot change it.
      get
      {
        uint retries = 10;
        float result;
        while (true)
        {
          try
          {
            result = (float) ExcelBandage.ExcelBandageBase.Resolve((object) this.wrappedObject.Length);
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            if ((retries = retries - 1U) != 0U)
            {
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
        return result;
      }
    }

    /// <summary>
    /// <see cref="P:Excel.CalloutFormat.Type" />
    /// </summary>
    public global::Microsoft.Office.Core.MsoCalloutType Type
    {
      // The callout type is read and cast to MsoCalloutType; the setter below writes it with the
      // same retry rules.
      get
      {
        uint retries = 10;
        global::Microsoft.Office.Core.MsoCalloutType result;
        while (true)
        {
          try
          {
            result = (global::Microsoft.Office.Core.MsoCalloutType) ExcelBandage.ExcelBandageBase.Resolve((object) this.wrappedObject.Type);
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            if ((retries = retries - 1U) != 0U)
            {
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
        return result;
      }
      set
      {
        uint retries = 10;
        while (true)
        {
          try
          {
            // Assigns the callout type directly to the wrapped object, retrying only on the
            // filtered COM error code.
            this.wrappedObject.Type = value;
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            if ((retries = retries - 1U) != 0U)
            {
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
      }
    }
  }

  /// <summary>
  /// Wraps a Excel.ColorFormat object
  /// </summary>
  public class BandagedColorFormat : ExcelBandage.ExcelBandageBase, global::Microsoft.Office.Interop.Excel.ColorFormat, global::Microsoft.Office.Core._IMsoDispObj
  {
    /// <summary>
    /// The wrapped color format, assigned through WrappedObject; the setter's cast throws for
    /// objects that are not Excel.ColorFormat.
    /// </summary>
    private global::Microsoft.Office.Interop.Excel.ColorFormat wrappedObject;
    /// <summary>
    /// Gets or sets the WrappedObject
    /// </summary>
    public override object WrappedObject
    {
      get { return (object) this.wrappedObject; }
      set { this.wrappedObject = (global::Microsoft.Office.Interop.Excel.ColorFormat) value; }
    }
    /// <see cref="M:Excel.ColorFormat.Equals" />
    public override bool Equals(object obj)
    {
      // Equality is delegated as in the other wrappers, with the argument unwrapped first.
      return ((object) this.wrappedObject).Equals(ExcelBandage.ExcelBandageBase.Unwrap(obj));
    }
    /// <see cref="M:Excel.ColorFormat.GetHashCode" />
    public override int GetHashCode()
    {
      // Delegates hashing to the COM object so it stays consistent with Equals.
      return ((object) this.wrappedObject).GetHashCode();
    }
    /// <summary>
    /// <see cref="P:Excel.ColorFormat.Application" />
    /// </summary>
    public object Application
    {
      get
      {
        uint retries = 10;
        object result;
        while (true)
        {
          try
          {
            // Same resolution path for Application as in the other two wrappers.
            result = ExcelBandage.ExcelBandageBase.Resolve((object) this.wrappedObject.Application);
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            if ((retries = retries - 1U) != 0U)
            {
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
        return result;
      }
    }

    /// <summary>
    /// <see cref="P:Excel.ColorFormat.Creator" />
    /// </summary>
    public int Creator
    {
      get
      {
        uint retries = 10;
        int result;
        while (true)
        {
          try
          {
            result = (int) ExcelBandage.ExcelBandageBase.Resolve((object) this.wrappedObject.Creator);
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            if ((retries = retries - 1U) != 0U)
            {
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
        return result;
      }
    }

    /// <summary>
    /// <see cref="P:Excel.ColorFormat.Parent" />
    /// </summary>
    public object Parent
    {
      get
      {
        uint retries = 10;
        object result;
        while (true)
        {
          try
          {
            // Parent goes through Resolve, so its result type depends on how Resolve treats the
            // parent object.
            result = ExcelBandage.ExcelBandageBase.Resolve((object) this.wrappedObject.Parent);
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            if ((retries = retries - 1U) != 0U)
            {
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
        return result;
      }
    }

    /// <summary>
    /// <see cref="P:Excel.ColorFormat.RGB" />
    /// </summary>
    public int RGB
    {
      get
      {
        uint retries = 10;
        int result;
        while (true)
        {
          try
          {
            // The color is read as object and must unbox to int. The packed value is returned
            // without further processing.
            result = (int) ExcelBandage.ExcelBandageBase.Resolve((object) this.wrappedObject.RGB);
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            if ((retries = retries - 1U) != 0U)
            {
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
        return result;
      }
      set
      {
        uint retries = 10;
        while (true)
        {
          try
          {
            // The int color is written directly to COM; a rejected value with any error code other
            // than the filtered one throws immediately.
            this.wrappedObject.RGB = value;
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            if ((retries = retries - 1U) != 0U)
            {
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
      }
    }

    /// <summary>
    /// <see cref="P:Excel.ColorFormat.SchemeColor" />
    /// </summary>
    public int SchemeColor
    {
      get
      {
        uint retries = 10;
        int result;
        while (true)
        {
          try
          {
            // SchemeColor is also read as int and goes through the same unboxing rule as RGB.
            result = (int) ExcelBandage.ExcelBandageBase.Resolve((object) this.wrappedObject.SchemeColor);
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            if ((retries = retries - 1U) != 0U)
            {
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
        return result;
      }
      set
      {
        uint retries = 10;
        while (true)
        {
          try
          {
            // Writes the scheme color with the shared retry loop and no unwrapping.
            this.wrappedObject.SchemeColor = value;
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            if ((retries = retries - 1U) != 0U)
            {
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
      }
    }

    /// <summary>
    /// <see cref="P:Excel.ColorFormat.Type" />
    /// </summary>
    public global::Microsoft.Office.Core.MsoColorType Type
    {
      // Read-only in this wrapper; the getter only reports which color model COM currently uses.
      get
      {
        uint retries = 10;
        global::Microsoft.Office.Core.MsoColorType result;
        while (true)
        {
          try
          {
            result = (global::Microsoft.Office.Core.MsoColorType) ExcelBandage.ExcelBandageBase.Resolve((object) this.wrappedObject.Type);
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            if ((retries = retries - 1U) != 0U)
            {
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
        return result;
      }
    }

    /// <summary>
    /// <see cref="P:Excel.ColorFormat.TintAndShade" />
    /// </summary>
    public float TintAndShade
    {
      get
      {
        uint retries = 10;
        float result;
        while (true)
        {
          try
          {
            // The float is unboxed from Resolve's result without numeric conversion, so Resolve
            // must return a boxed float.
            result = (float) ExcelBandage.ExcelBandageBase.Resolve((object) this.wrappedObject.TintAndShade);
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            if ((retries = retries - 1U) != 0U)
            {
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
        return result;
      }
      set
      {
        uint retries = 10;
        while (true)
        {
          try
          {
            // The value is passed straight through; this wrapper adds no range check, so any
            // rejection comes from COM.
            this.wrappedObject.TintAndShade = value;
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            if ((retries = retries - 1U) != 0U)
            {
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
      }
    }

    /// <summary>
    /// <see cref="P:Excel.ColorFormat.ObjectThemeColor" />
    /// </summary>
    public global::Microsoft.Office.Core.MsoThemeColorIndex ObjectThemeColor
    {
      get
      {
        uint retries = 10;
        global::Microsoft.Office.Core.MsoThemeColorIndex result;
        while (true)
        {
          try
          {
            // The theme color comes back through Resolve and is cast to MsoThemeColorIndex.
            result = (global::Microsoft.Office.Core.MsoThemeColorIndex) ExcelBandage.ExcelBandageBase.Resolve((object) this.wrappedObject.ObjectThemeColor);
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            if ((retries = retries - 1U) != 0U)
            {
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
        return result;
      }
      set
      {
        uint retries = 10;
        while (true)
        {
          try
          {
            // Sets the theme color index on the wrapped object, retrying only on the filtered
            // error code.
            this.wrappedObject.ObjectThemeColor = value;
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            if ((retries = retries - 1U) != 0U)
            {
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
      }
    }

    /// <summary>
    /// <see cref="P:Excel.ColorFormat.Brightness" />
    /// </summary>
    public float Brightness
    {
      get
      {
        uint retries = 10;
        float result;
        while (true)
        {
          try
          {
            // Brightness is read like TintAndShade, through Resolve and a float unbox.
            result = (float) ExcelBandage.ExcelBandageBase.Resolve((object) this.wrappedObject.Brightness);
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            if ((retries = retries - 1U) != 0U)
            {
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
        return result;
      }
      set
      {
        uint retries = 10;
        while (true)
        {
          try
          {
            // Writes brightness with its own ten-attempt budget; after the last failure the
            // COMException propagates to the caller.
            this.wrappedObject.Brightness = value;
          }
          catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
          {
            if ((retries = retries - 1U) != 0U)
            {
              System.Threading.Thread.Sleep(50);
              continue;
            }
            throw;
          }
          break;
        }
      }
    }
  }

  #endregion

}
