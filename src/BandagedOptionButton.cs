/*
 * Wraps an Excel interop OptionButton behind the same interface and forwards each method and
 * property to the held COM object. Every forwarded call runs inside one repeated retry loop. The
 * loop catches COMException and rethrows at once unless its ErrorCode equals -2146777998. For that
 * one code it sleeps 50 ms and tries again, giving up after the tenth failed attempt. Method
 * arguments pass through Unwrap from the base class before the call, and results pass through
 * Resolve before being cast to the interface's declared type.
 */
namespace ExcelBandage {
  /// <summary>
  /// Implements the interop OptionButton interface itself, so an instance can stand wherever an
  /// OptionButton is expected while every call is routed through the retry loop. The wrapped
  /// reference is the only per-instance state.
  /// </summary>
  public class BandagedOptionButton : ExcelBandageBase, Microsoft.Office.Interop.Excel.OptionButton {
    /// <summary>
    /// The COM object that every member forwards to. It is null until WrappedObject is assigned, so
    /// calling any other member before that throws NullReferenceException on the first forwarded
    /// access.
    /// </summary>
    private Microsoft.Office.Interop.Excel.OptionButton wrappedObject;

    /// <summary>
    /// Equality is delegated to the inner object, with the argument first passed through Unwrap.
    /// Comparing against another wrapper therefore compares this inner object with whatever Unwrap
    /// returns for the argument, and the answer comes from the inner object's own Equals.
    /// </summary>
    public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));

    /// <summary>
    /// The hash code comes from the same inner object that Equals compares, which keeps the two
    /// consistent when wrappers are used as keys in hash-based collections.
    /// </summary>
    public override int GetHashCode() => wrappedObject.GetHashCode();

    /// <summary>
    /// The setter casts the incoming value to OptionButton, so assigning an object of another type
    /// throws InvalidCastException. Null passes the cast and leaves the wrapper unusable until it
    /// is reassigned.
    /// </summary>
    public override object WrappedObject {get => wrappedObject;set => wrappedObject = (Microsoft.Office.Interop.Excel.OptionButton) value;}

    public object BringToFront() {
      // Retry budget, identical in every member: each rejected attempt decrements it before
      // sleeping. Trace: the first failure leaves 9 and sleeps, and so on, until the tenth failure
      // brings it to 0 and rethrows. At most 10 calls and 9 pauses of 50 ms, about 450 ms of
      // waiting, happen before the caller sees the exception.
      uint retries = 10;
      while (true) {
        try {
          // The result is not handed out raw but goes through Resolve from the base class. Here it
          // is returned as plain object, so no cast can fail after the call.
          return Resolve(wrappedObject.BringToFront());
        }
        catch (System.Runtime.InteropServices.COMException e) {
          // Only this one HRESULT is treated as worth retrying. Any other COM error, and any
          // exception that is not a COMException, leaves the loop at once, and the bare throw
          // keeps the original stack trace.
          if (e.ErrorCode != -2146777998) {
            throw;
          }
          // The unsigned counter starts at 10 and is tested for zero right after each
          // predecrement, so it reaches 0 exactly on the tenth failure and can never wrap below
          // zero.
          if (--retries == 0) {
            throw;
          }
          // The pause blocks the calling thread, so a call that keeps failing with the retried
          // code holds that thread for roughly 450 ms before the exception surfaces.
          System.Threading.Thread.Sleep(50);
        }
      }
    }

    /// <summary>
    /// Same loop as BringToFront. Because the whole call is repeated on each retry, the wrapped
    /// Copy can be invoked up to 10 times for one call here.
    /// </summary>
    public object Copy() {
      uint retries = 10;
      while (true) {
        try {
          // A success on any attempt returns immediately from inside the loop. The counter and the
          // earlier failures are then discarded without trace.
          return Resolve(wrappedObject.Copy());
        }
        catch (System.Runtime.InteropServices.COMException e) {
          if (e.ErrorCode != -2146777998) {
            throw;
          }
          if (--retries == 0) {
            throw;
          }
          System.Threading.Thread.Sleep(50);
        }
      }
    }

    /// <summary>
    /// Takes two enum arguments, which are run through Unwrap like every other method argument
    /// before the loop begins.
    /// </summary>
    public object CopyPicture(Microsoft.Office.Interop.Excel.XlPictureAppearance Appearance, Microsoft.Office.Interop.Excel.XlCopyPictureFormat Format) {
      // Unwrap takes and returns object, so the enum is boxed on the way in and cast back on the
      // way out. If Unwrap returned anything that does not unbox to this enum,
      // InvalidCastException is thrown before any COM call is made.
      Appearance = (Microsoft.Office.Interop.Excel.XlPictureAppearance) Unwrap(Appearance);
      Format = (Microsoft.Office.Interop.Excel.XlCopyPictureFormat) Unwrap(Format);
      uint retries = 10;
      while (true) {
        try {
          // Unwrapping happened once, before the loop, so every retry sends the same
          // already-unwrapped Appearance and Format values.
          return Resolve(wrappedObject.CopyPicture(Appearance, Format));
        }
        catch (System.Runtime.InteropServices.COMException e) {
          if (e.ErrorCode != -2146777998) {
            throw;
          }
          if (--retries == 0) {
            throw;
          }
          System.Threading.Thread.Sleep(50);
        }
      }
    }

    /// <summary>
    /// Same pattern as Copy: the wrapped Cut may be issued up to 10 times when earlier attempts
    /// fail with the retried code.
    /// </summary>
    public object Cut() {
      uint retries = 10;
      while (true) {
        try {
          return Resolve(wrappedObject.Cut());
        }
        catch (System.Runtime.InteropServices.COMException e) {
          if (e.ErrorCode != -2146777998) {
            throw;
          }
          if (--retries == 0) {
            throw;
          }
          System.Threading.Thread.Sleep(50);
        }
      }
    }

    /// <summary>
    /// Delete follows the identical loop. Its returned object passes through Resolve exactly as in
    /// the other methods.
    /// </summary>
    public object Delete() {
      uint retries = 10;
      while (true) {
        try {
          return Resolve(wrappedObject.Delete());
        }
        catch (System.Runtime.InteropServices.COMException e) {
          if (e.ErrorCode != -2146777998) {
            throw;
          }
          if (--retries == 0) {
            throw;
          }
          System.Threading.Thread.Sleep(50);
        }
      }
    }

    /// <summary>
    /// Duplicate follows the identical loop. Whatever the wrapped call returns is passed to Resolve
    /// and handed back as object.
    /// </summary>
    public object Duplicate() {
      uint retries = 10;
      while (true) {
        try {
          return Resolve(wrappedObject.Duplicate());
        }
        catch (System.Runtime.InteropServices.COMException e) {
          if (e.ErrorCode != -2146777998) {
            throw;
          }
          if (--retries == 0) {
            throw;
          }
          System.Threading.Thread.Sleep(50);
        }
      }
    }

    /// <summary>
    /// Replace is typed as object and is not checked here. Whatever the caller passes is given to
    /// Unwrap, and Unwrap's result is what the wrapped Select receives on every attempt.
    /// </summary>
    public object Select(object Replace) {
      Replace = Unwrap(Replace);
      uint retries = 10;
      while (true) {
        try {
          // The result of Select goes through Resolve. A COMException with the retried code
          // repeats the selection call with the same unwrapped argument.
          return Resolve(wrappedObject.Select(Replace));
        }
        catch (System.Runtime.InteropServices.COMException e) {
          if (e.ErrorCode != -2146777998) {
            throw;
          }
          if (--retries == 0) {
            throw;
          }
          System.Threading.Thread.Sleep(50);
        }
      }
    }

    /// <summary>
    /// SendToBack mirrors BringToFront: no arguments, same 10-attempt limit, same 50 ms pause.
    /// </summary>
    public object SendToBack() {
      uint retries = 10;
      while (true) {
        try {
          return Resolve(wrappedObject.SendToBack());
        }
        catch (System.Runtime.InteropServices.COMException e) {
          if (e.ErrorCode != -2146777998) {
            throw;
          }
          if (--retries == 0) {
            throw;
          }
          System.Threading.Thread.Sleep(50);
        }
      }
    }

    /// <summary>
    /// All four arguments are unwrapped in order before the loop. None is validated here, so null
    /// or missing values reach the wrapped CheckSpelling exactly as Unwrap returns them.
    /// </summary>
    public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang) {
      CustomDictionary = Unwrap(CustomDictionary);
      IgnoreUppercase = Unwrap(IgnoreUppercase);
      AlwaysSuggest = Unwrap(AlwaysSuggest);
      SpellLang = Unwrap(SpellLang);
      uint retries = 10;
      while (true) {
        try {
          // Arguments keep their original positions when forwarded, so swapping any two would
          // silently pass the wrong option to the wrapped object.
          return Resolve(wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase,AlwaysSuggest, SpellLang));
        }
        catch (System.Runtime.InteropServices.COMException e) {
          if (e.ErrorCode != -2146777998) {
            throw;
          }
          if (--retries == 0) {
            throw;
          }
          System.Threading.Thread.Sleep(50);
        }
      }
    }

    /// <summary>
    /// Property getters follow the method pattern but cast Resolve's result to the declared
    /// interface type.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Application Application {
      get {
        uint retries = 10;
        while (true) {
          try {
            // A Resolve result that is not an Application throws InvalidCastException here.
            // Because that exception is not a COMException, the catch below does not retry it.
            return (Microsoft.Office.Interop.Excel.Application) Resolve(wrappedObject.Application);
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      }
    }

    /// <summary>
    /// Enum-valued getter: the cast unboxes what Resolve returns, so Resolve must hand back a boxed
    /// value that unboxes to XlCreator, and null would throw NullReferenceException.
    /// </summary>
    public Microsoft.Office.Interop.Excel.XlCreator Creator {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (Microsoft.Office.Interop.Excel.XlCreator) Resolve(wrappedObject.Creator);
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      }
    }

    /// <summary>
    /// Parent is declared as object, so the getter performs no cast and the caller receives exactly
    /// what Resolve produces.
    /// </summary>
    public object Parent {
      get {
        uint retries = 10;
        while (true) {
          try {
            return Resolve(wrappedObject.Parent);
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      }
    }

    /// <summary>
    /// Cast to Range after Resolve. A failed cast is not retried because only COMException is
    /// caught.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Range BottomRightCell {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (Microsoft.Office.Interop.Excel.Range) Resolve(wrappedObject.BottomRightCell);
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      }
    }

    /// <summary>
    /// Read-write properties carry two separate loops, each with its own counter, so the getter and
    /// the setter each get their own 10 attempts.
    /// </summary>
    public bool Enabled {
      get {
        uint retries = 10;
        while (true) {
          try {
            // (bool) is an unboxing conversion. A null from Resolve throws NullReferenceException
            // and a non-bool throws InvalidCastException, and neither is retried.
            return (bool) Resolve(wrappedObject.Enabled);
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      } set {
        // The setter retries the assignment itself, and break leaves the loop only once the
        // wrapped property accepted the value without a COMException.
        uint retries = 10;
        while (true) {
          try {
            // The value goes straight to the wrapped object, with no Unwrap step like the one
            // method arguments receive. A bool has nothing to unwrap.
            wrappedObject.Enabled = value;
            break;
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      }
    }

    /// <summary>
    /// Size and position values are doubles. The getter unboxes Resolve's result, and the setter
    /// forwards the number unchanged with no range check on this side.
    /// </summary>
    public double Height {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (double) Resolve(wrappedObject.Height);
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      } set {
        uint retries = 10;
        while (true) {
          try {
            // Any rejection of the new height shows up as a COMException. Only the retried code
            // leads to another attempt, and every other code rethrows immediately.
            wrappedObject.Height = value;
            break;
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      }
    }

    /// <summary>
    /// Read-only, so only a getter loop exists. The int cast unboxes Resolve's result and fails for
    /// any other boxed type.
    /// </summary>
    public int Index {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (int) Resolve(wrappedObject.Index);
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      }
    }

    /// <summary>
    /// Same double getter and setter pair as Height, with independent retry counters for reading
    /// and writing.
    /// </summary>
    public double Left {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (double) Resolve(wrappedObject.Left);
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      } set {
        uint retries = 10;
        while (true) {
          try {
            wrappedObject.Left = value;
            break;
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      }
    }

    /// <summary>
    /// Boolean read-write property with the same shape as Enabled: unboxing getter and pass-through
    /// setter.
    /// </summary>
    public bool Locked {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (bool) Resolve(wrappedObject.Locked);
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      } set {
        uint retries = 10;
        while (true) {
          try {
            wrappedObject.Locked = value;
            break;
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      }
    }

    /// <summary>
    /// The string cast on the getter accepts null, so a null from Resolve is returned as null
    /// rather than throwing.
    /// </summary>
    public string Name {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (string) Resolve(wrappedObject.Name);
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      } set {
        uint retries = 10;
        while (true) {
          try {
            // A null name is passed to the wrapped setter as is. Whether that is accepted is
            // decided by the wrapped object, and any COMException other than the retried code
            // propagates.
            wrappedObject.Name = value;
            break;
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      }
    }

    /// <summary>
    /// String property with the same getter cast and pass-through setter as Name.
    /// </summary>
    public string OnAction {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (string) Resolve(wrappedObject.OnAction);
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      } set {
        uint retries = 10;
        while (true) {
          try {
            wrappedObject.OnAction = value;
            break;
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      }
    }

    /// <summary>
    /// Typed as object in both directions, so the getter returns Resolve's output uncast.
    /// </summary>
    public object Placement {
      get {
        uint retries = 10;
        while (true) {
          try {
            return Resolve(wrappedObject.Placement);
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      } set {
        uint retries = 10;
        while (true) {
          try {
            // The setter forwards the caller's object directly, without the Unwrap step that
            // method arguments get. What arrives at the COM property is exactly what the caller
            // supplied.
            wrappedObject.Placement = value;
            break;
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      }
    }

    /// <summary>
    /// Boolean read-write property. Getter and setter loops are independent, so a failure in one
    /// does not consume the other's attempts.
    /// </summary>
    public bool PrintObject {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (bool) Resolve(wrappedObject.PrintObject);
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      } set {
        uint retries = 10;
        while (true) {
          try {
            wrappedObject.PrintObject = value;
            break;
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      }
    }

    /// <summary>
    /// Double read-write property with the same pair of loops as Left, Height and Width.
    /// </summary>
    public double Top {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (double) Resolve(wrappedObject.Top);
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      } set {
        uint retries = 10;
        while (true) {
          try {
            wrappedObject.Top = value;
            break;
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      }
    }

    /// <summary>
    /// Read-only Range getter with the same shape as BottomRightCell. Each read goes to the wrapped
    /// object again, and nothing is cached between calls.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Range TopLeftCell {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (Microsoft.Office.Interop.Excel.Range) Resolve(wrappedObject.TopLeftCell);
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      }
    }

    /// <summary>
    /// Boolean read-write property. Reading it right after writing it issues a fresh call through
    /// the getter loop rather than returning the assigned value.
    /// </summary>
    public bool Visible {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (bool) Resolve(wrappedObject.Visible);
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      } set {
        uint retries = 10;
        while (true) {
          try {
            wrappedObject.Visible = value;
            break;
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      }
    }

    /// <summary>
    /// Double read-write property. The setter writes the value as given, with no rounding or
    /// clamping here.
    /// </summary>
    public double Width {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (double) Resolve(wrappedObject.Width);
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      } set {
        uint retries = 10;
        while (true) {
          try {
            wrappedObject.Width = value;
            break;
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      }
    }

    /// <summary>
    /// Read-only int getter. A boxed non-int from Resolve throws InvalidCastException, which
    /// escapes the loop unretried.
    /// </summary>
    public int ZOrder {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (int) Resolve(wrappedObject.ZOrder);
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      }
    }

    /// <summary>
    /// Read-only getter cast to ShapeRange after Resolve, using the same 10-attempt limit.
    /// </summary>
    public Microsoft.Office.Interop.Excel.ShapeRange ShapeRange {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (Microsoft.Office.Interop.Excel.ShapeRange) Resolve(wrappedObject.ShapeRange);
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      }
    }

    /// <summary>
    /// String read-write property. Caption and Text are forwarded by separate members, and this
    /// wrapper does not relate their values.
    /// </summary>
    public string Caption {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (string) Resolve(wrappedObject.Caption);
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      } set {
        uint retries = 10;
        while (true) {
          try {
            wrappedObject.Caption = value;
            break;
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      }
    }

    /// <summary>
    /// Boolean read-write property following the Locked pattern.
    /// </summary>
    public bool LockedText {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (bool) Resolve(wrappedObject.LockedText);
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      } set {
        uint retries = 10;
        while (true) {
          try {
            wrappedObject.LockedText = value;
            break;
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      }
    }

    /// <summary>
    /// String read-write property. Both directions call the wrapped Text member independently of
    /// Caption.
    /// </summary>
    public string Text {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (string) Resolve(wrappedObject.Text);
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      } set {
        uint retries = 10;
        while (true) {
          try {
            wrappedObject.Text = value;
            break;
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      }
    }

    /// <summary>
    /// Object-typed read-write property: the getter does no cast and the setter passes the caller's
    /// value straight through.
    /// </summary>
    public object Accelerator {
      get {
        uint retries = 10;
        while (true) {
          try {
            return Resolve(wrappedObject.Accelerator);
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      } set {
        uint retries = 10;
        while (true) {
          try {
            // Assignment is retried as a whole. A success on a later attempt leaves no record of
            // the earlier failures.
            wrappedObject.Accelerator = value;
            break;
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      }
    }

    /// <summary>
    /// Read-only getter cast to Border. There is no setter, so only one retry loop exists for this
    /// member.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Border Border {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (Microsoft.Office.Interop.Excel.Border) Resolve(wrappedObject.Border);
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      }
    }

    /// <summary>
    /// Int read-write property. The getter unboxes Resolve's result, and the setter forwards the
    /// int unchanged.
    /// </summary>
    public int _Default {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (int) Resolve(wrappedObject._Default);
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      } set {
        uint retries = 10;
        while (true) {
          try {
            wrappedObject._Default = value;
            break;
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      }
    }

    /// <summary>
    /// Boolean read-write property with separate getter and setter retry loops.
    /// </summary>
    public bool Display3DShading {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (bool) Resolve(wrappedObject.Display3DShading);
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      } set {
        uint retries = 10;
        while (true) {
          try {
            wrappedObject.Display3DShading = value;
            break;
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      }
    }

    /// <summary>
    /// Read-only getter cast to Interior. Each access makes a new call to the wrapped object.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Interior Interior {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (Microsoft.Office.Interop.Excel.Interior) Resolve(wrappedObject.Interior);
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      }
    }

    /// <summary>
    /// String read-write property. The string is forwarded as given in both directions, with no
    /// parsing or checking here.
    /// </summary>
    public string LinkedCell {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (string) Resolve(wrappedObject.LinkedCell);
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      } set {
        uint retries = 10;
        while (true) {
          try {
            wrappedObject.LinkedCell = value;
            break;
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      }
    }

    /// <summary>
    /// Object-typed read-write property in the same form as Accelerator: uncast getter, setter
    /// without Unwrap.
    /// </summary>
    public object PhoneticAccelerator {
      get {
        uint retries = 10;
        while (true) {
          try {
            return Resolve(wrappedObject.PhoneticAccelerator);
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      } set {
        uint retries = 10;
        while (true) {
          try {
            wrappedObject.PhoneticAccelerator = value;
            break;
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      }
    }

    /// <summary>
    /// Object-typed read-write property. The getter returns Resolve's output uncast, and the setter
    /// assigns the caller's object as is.
    /// </summary>
    public object Value {
      get {
        uint retries = 10;
        while (true) {
          try {
            return Resolve(wrappedObject.Value);
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      } set {
        uint retries = 10;
        while (true) {
          try {
            // Value is written on each attempt until it succeeds, fails with another code, or the
            // tenth attempt with the retried code fails and rethrows.
            wrappedObject.Value = value;
            break;
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      }
    }

    /// <summary>
    /// Read-only getter cast to GroupBox after Resolve. A failed cast is not retried.
    /// </summary>
    public Microsoft.Office.Interop.Excel.GroupBox GroupBox {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (Microsoft.Office.Interop.Excel.GroupBox) Resolve(wrappedObject.GroupBox);
          }
          catch (System.Runtime.InteropServices.COMException e) {
            if (e.ErrorCode != -2146777998) {
              throw;
            }
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          }
        }
      }
    }

    /// <summary>
    /// Exposed as a get_ method taking Start and Length, the shape the interop interface uses for
    /// this parameterized member.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Characters get_Characters(object Start, object Length) {
      // Both arguments are unwrapped once, before the loop, so every attempt sends identical
      // values.
      Start = Unwrap(Start);
      Length = Unwrap(Length);
      uint retries = 10;
      while (true) {
        try {
          // The Characters result passes through Resolve and is then cast. A non-Characters result
          // throws InvalidCastException outside the retry logic.
          return (Microsoft.Office.Interop.Excel.Characters) Resolve(wrappedObject.get_Characters(Start, Length));
        }
        catch (System.Runtime.InteropServices.COMException e) {
          if (e.ErrorCode != -2146777998) {
            throw;
          }
          if (--retries == 0) {
            throw;
          }
          // Final pause, shared in form with every other loop: 50 ms per retried failure, at most
          // 9 pauses before the tenth failure rethrows.
          System.Threading.Thread.Sleep(50);
        }
      }
    }
  }
}
