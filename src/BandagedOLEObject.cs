/*
 * Wraps an Excel OLEObject COM object and exposes its methods, properties and two events through
 * the same Excel interfaces, so callers can hold the wrapper where the raw object is expected.
 * Each Excel method and property accessor casts the held object to _OLEObject, makes one call, and
 * repeats that call while it throws a COMException whose ErrorCode equals ExcelBusyError. It
 * sleeps RetryIntervalMs between attempts and rethrows after RetryCount failures; any other
 * exception leaves at once. Method arguments pass through the base class's Unwrap before the loop,
 * and method and getter results pass through Resolve before returning. The event accessors forward
 * subscriptions without any retry.
 */
using System;
using System.Threading;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage {
  /// <summary>
  /// The class is an ExcelBandageBase and also implements OLEObject, _OLEObject and
  /// OLEObjectEvents_Event, so it can stand in for the raw object. All state lives in the private
  /// wrappedObject field. Unwrap and Resolve come from the base class and are used on the way in
  /// and out of each call.
  /// </summary>
  public class BandagedOLEObject
    : ExcelBandageBase, Excel.OLEObject, Excel._OLEObject, Excel.OLEObjectEvents_Event {

    // Retry policy while Excel reports it is busy
    private const uint RetryCount = 10;
    /// <summary>
    /// Pause in milliseconds before each retry. With RetryCount at 10, a call that reports busy
    /// every time is tried 10 times and sleeps 9 times, which blocks the calling thread for at
    /// least 9 × 50 = 450 ms before the exception reaches the caller.
    /// </summary>
    private const int RetryIntervalMs = 50;
    /// <summary>
    /// This is compared against COMException.ErrorCode, which is a signed int HRESULT, so the
    /// constant is written as a negative int. Only exceptions carrying exactly this code are
    /// retried.
    /// </summary>
    private const int ExcelBusyError = -2146777998;

    // The object we are wrapping
    private Excel.OLEObject wrappedObject;

    /// <summary>
    /// The setter casts to Excel.OLEObject, so assigning an object of another type throws
    /// InvalidCastException and leaves the field unchanged. A null value passes the cast, and every
    /// later member then throws NullReferenceException on its first use of the field.
    /// </summary>
    public override object WrappedObject {
      get { return wrappedObject; }
      set { wrappedObject = (Excel.OLEObject)value; }
    }

    // Pass class-level functions to the wrapped object
    public override bool Equals(object obj) {
      // The argument goes through Unwrap before comparison, so the equality test is made by the
      // wrapped COM object against whatever Unwrap returns for obj.
      return wrappedObject.Equals(Unwrap(obj));
    }
    /// <summary>
    /// The hash comes from the wrapped object, which keeps it consistent with Equals, since Equals
    /// also delegates to that object.
    /// </summary>
    public override int GetHashCode() {
      return wrappedObject.GetHashCode();
    }

    // Our managed class's local methods (retry on failure)
    public object BringToFront()
    {
        // This counter drives the retry loop used by every accessor in the class. It starts at 10,
        // and each busy failure predecrements it. The failures leave 9, 8, … 1, and each of those
        // is followed by a sleep. The tenth failure brings it to 0, and that exception is
        // rethrown. Because the type is uint, the counter never goes below zero: the throw happens
        // first.
        uint failures = RetryCount;
        while (true)
        {
          try
          {
            // A successful call returns straight out of the while loop. The raw result is handed
            // to Resolve, and that value is what the caller receives.
            return Resolve(((Excel._OLEObject)wrappedObject).BringToFront());
          }
          catch (COMException ex)
          {
            // A COMException with any other error code, and any exception that is not a
            // COMException, is not retried. The bare throw rethrows it with its original stack
            // trace.
            if (ex.ErrorCode == ExcelBusyError)
            {
              // The predecrement matters here. Testing failures-- == 0 instead would allow one
              // extra attempt and one extra sleep, because the check would see the value before it
              // is lowered.
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
    }
    /// <summary>
    /// Uses the same retry loop as BringToFront. Each busy failure repeats the whole Copy call on
    /// the wrapped object.
    /// </summary>
    public object Copy()
    {
        uint failures = RetryCount;
        while (true)
        {
          try
          {
            // The result of Copy passes through Resolve, the same as the other methods.
            return Resolve(((Excel._OLEObject)wrappedObject).Copy());
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
    }
    /// <summary>
    /// This is the only method here that takes two arguments. Both are unwrapped once, before the
    /// retry loop starts.
    /// </summary>
    public object CopyPicture(Excel.XlPictureAppearance Appearance, Excel.XlCopyPictureFormat Format)
    {
        // The enum is boxed into Unwrap's object parameter and then unboxed back. If Unwrap
        // returned a value of another type, this cast would throw InvalidCastException. That
        // happens outside the try block, so it is never retried.
        Appearance = (Excel.XlPictureAppearance)Unwrap(Appearance);
        Format = (Excel.XlCopyPictureFormat)Unwrap(Format);
        uint failures = RetryCount;
        while (true)
        {
          try
          {
            // Every retry reuses the two already-unwrapped values, so Unwrap runs once per call no
            // matter how many attempts follow.
            return Resolve(((Excel._OLEObject)wrappedObject).CopyPicture(Appearance, Format));
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
    }
    /// <summary>
    /// Same busy-retry loop. Cut takes no arguments, so nothing is unwrapped before the loop.
    /// </summary>
    public object Cut()
    {
        uint failures = RetryCount;
        while (true)
        {
          try
          {
            return Resolve(((Excel._OLEObject)wrappedObject).Cut());
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
    }
    /// <summary>
    /// Same busy-retry loop around Delete. The value Delete returns passes through Resolve.
    /// </summary>
    public object Delete()
    {
        uint failures = RetryCount;
        while (true)
        {
          try
          {
            return Resolve(((Excel._OLEObject)wrappedObject).Delete());
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
    }
    /// <summary>
    /// Same busy-retry loop around Duplicate. The value Duplicate returns passes through Resolve
    /// before it is given back.
    /// </summary>
    public object Duplicate()
    {
        uint failures = RetryCount;
        while (true)
        {
          try
          {
            return Resolve(((Excel._OLEObject)wrappedObject).Duplicate());
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
    }
    /// <summary>
    /// Replace is typed as object, so the caller can pass anything, including a wrapper. It goes
    /// through Unwrap before reaching the COM call.
    /// </summary>
    public object Select(object Replace)
    {
        // The parameter is overwritten with its unwrapped form. This happens before the loop, so
        // every attempt passes the same value.
        Replace = Unwrap(Replace);
        uint failures = RetryCount;
        while (true)
        {
          try
          {
            return Resolve(((Excel._OLEObject)wrappedObject).Select(Replace));
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
    }
    /// <summary>
    /// Same busy-retry loop around SendToBack. It takes no arguments.
    /// </summary>
    public object SendToBack()
    {
        uint failures = RetryCount;
        while (true)
        {
          try
          {
            return Resolve(((Excel._OLEObject)wrappedObject).SendToBack());
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
    }
    /// <summary>
    /// Same busy-retry loop around Activate. Its result passes through Resolve.
    /// </summary>
    public object Activate()
    {
        uint failures = RetryCount;
        while (true)
        {
          try
          {
            return Resolve(((Excel._OLEObject)wrappedObject).Activate());
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
    }
    /// <summary>
    /// Same busy-retry loop around Update. Its result passes through Resolve.
    /// </summary>
    public object Update()
    {
        uint failures = RetryCount;
        while (true)
        {
          try
          {
            return Resolve(((Excel._OLEObject)wrappedObject).Update());
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
    }
    /// <summary>
    /// Inside this method the parameter named Verb hides the method name. The call below still
    /// reaches the interface's Verb method, because it is accessed through the cast _OLEObject
    /// reference.
    /// </summary>
    public object Verb(Excel.XlOLEVerb Verb)
    {
        // The same boxing round trip as in CopyPicture. A value of another type coming back from
        // Unwrap would throw here, before the loop, and would not be retried.
        Verb = (Excel.XlOLEVerb)Unwrap(Verb);
        uint failures = RetryCount;
        while (true)
        {
          try
          {
            return Resolve(((Excel._OLEObject)wrappedObject).Verb(Verb));
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
    }

    /// <summary>
    /// Getter-only property. Each property getter in this class repeats the method retry loop, then
    /// casts the resolved value to the declared property type.
    /// </summary>
    public Excel.Application Application {
      get {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                // This is a reference cast. If Resolve returned an object that is not an
                // Excel.Application, the cast would throw InvalidCastException. That exception is
                // not a COMException, so it escapes the retry loop immediately.
                return (Excel.Application)Resolve(((Excel._OLEObject)wrappedObject).Application);
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-only. The resolved value must be a boxed XlCreator, or something the runtime can unbox
    /// as one, for the cast below to succeed.
    /// </summary>
    public Excel.XlCreator Creator {
      get {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                // Unboxing a null into the enum would throw NullReferenceException, and unboxing a
                // value of a different type would throw InvalidCastException. Neither of these is
                // retried.
                return (Excel.XlCreator)Resolve(((Excel._OLEObject)wrappedObject).Creator);
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// This getter has no cast, so whatever Resolve yields is returned unchanged as object.
    /// </summary>
    public object Parent {
      get {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                return Resolve(((Excel._OLEObject)wrappedObject).Parent);
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-only. The resolved value is cast to Excel.Range, and a null result passes through that
    /// cast as null.
    /// </summary>
    public Excel.Range BottomRightCell {
      get {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                return (Excel.Range)Resolve(((Excel._OLEObject)wrappedObject).BottomRightCell);
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read/write. The getter unboxes the resolved value to bool, so a null or non-bool result
    /// throws instead of returning.
    /// </summary>
    public bool Enabled {
      get {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                return (bool)Resolve(((Excel._OLEObject)wrappedObject).Enabled);
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
      // Setters run the same retry loop, but they pass value straight to the wrapped object
      // without Unwrap and have nothing to Resolve.
      set {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                ((Excel._OLEObject)wrappedObject).Enabled = value;
                // The bare return ends the loop after a successful assignment. Without it, the
                // while (true) loop would assign the value again forever.
                return;
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read/write double. The getter unboxes the resolved value, so it must be a boxed double
    /// exactly: a boxed float or int would throw InvalidCastException.
    /// </summary>
    public double Height {
      get {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                return (double)Resolve(((Excel._OLEObject)wrappedObject).Height);
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
      // A busy failure repeats the Height assignment with the same value, up to the RetryCount
      // limit.
      set {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                ((Excel._OLEObject)wrappedObject).Height = value;
                return;
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-only. It unboxes to int, so the resolved value must be a boxed int.
    /// </summary>
    public int Index {
      get {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                return (int)Resolve(((Excel._OLEObject)wrappedObject).Index);
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read/write double. It follows the same exact-type unboxing rule as Height.
    /// </summary>
    public double Left {
      get {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                return (double)Resolve(((Excel._OLEObject)wrappedObject).Left);
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
      // Each retry assigns the same value to Left again.
      set {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                ((Excel._OLEObject)wrappedObject).Left = value;
                return;
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read/write bool. The getter throws for a null or non-bool resolved value.
    /// </summary>
    public bool Locked {
      get {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                return (bool)Resolve(((Excel._OLEObject)wrappedObject).Locked);
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
      // A busy error on this assignment is retried with the same value.
      set {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                ((Excel._OLEObject)wrappedObject).Locked = value;
                return;
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read/write string. Casting null to string gives null, so an empty COM result comes through
    /// as null rather than throwing.
    /// </summary>
    public string Name {
      get {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                return (string)Resolve(((Excel._OLEObject)wrappedObject).Name);
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
      // The string is assigned as given, including when it is null.
      set {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                ((Excel._OLEObject)wrappedObject).Name = value;
                return;
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read/write string, with the same null pass-through on read as Name.
    /// </summary>
    public string OnAction {
      get {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                return (string)Resolve(((Excel._OLEObject)wrappedObject).OnAction);
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
      // The new value is sent directly to the wrapped object, and a busy failure retries the
      // assignment.
      set {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                ((Excel._OLEObject)wrappedObject).OnAction = value;
                return;
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read/write object. The getter returns the resolved value without any cast.
    /// </summary>
    public object Placement {
      get {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                return Resolve(((Excel._OLEObject)wrappedObject).Placement);
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
      // The setter passes the object value straight through, without calling Unwrap on it.
      set {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                ((Excel._OLEObject)wrappedObject).Placement = value;
                return;
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read/write bool, using the same unboxing rule as Enabled.
    /// </summary>
    public bool PrintObject {
      get {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                return (bool)Resolve(((Excel._OLEObject)wrappedObject).PrintObject);
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
      // A busy failure retries the PrintObject assignment with the same value.
      set {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                ((Excel._OLEObject)wrappedObject).PrintObject = value;
                return;
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read/write double. The getter requires a boxed double exactly.
    /// </summary>
    public double Top {
      get {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                return (double)Resolve(((Excel._OLEObject)wrappedObject).Top);
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
      // Each retry reassigns the same Top value.
      set {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                ((Excel._OLEObject)wrappedObject).Top = value;
                return;
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-only Range. It follows the same cast and null behavior as BottomRightCell.
    /// </summary>
    public Excel.Range TopLeftCell {
      get {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                return (Excel.Range)Resolve(((Excel._OLEObject)wrappedObject).TopLeftCell);
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read/write bool. The getter throws for a null or non-bool resolved value.
    /// </summary>
    public bool Visible {
      get {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                return (bool)Resolve(((Excel._OLEObject)wrappedObject).Visible);
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
      // A busy failure retries the Visible assignment with the same value.
      set {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                ((Excel._OLEObject)wrappedObject).Visible = value;
                return;
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read/write double, with the same exact-type unboxing as Height, Left and Top.
    /// </summary>
    public double Width {
      get {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                return (double)Resolve(((Excel._OLEObject)wrappedObject).Width);
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
      // Each retry reassigns the same Width value.
      set {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                ((Excel._OLEObject)wrappedObject).Width = value;
                return;
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-only int. The resolved value must be a boxed int.
    /// </summary>
    public int ZOrder {
      get {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                return (int)Resolve(((Excel._OLEObject)wrappedObject).ZOrder);
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-only. The resolved value is cast to Excel.ShapeRange, and a null result passes through
    /// that cast as null.
    /// </summary>
    public Excel.ShapeRange ShapeRange {
      get {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                return (Excel.ShapeRange)Resolve(((Excel._OLEObject)wrappedObject).ShapeRange);
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-only. The resolved value is cast to Excel.Border. A result of another type throws
    /// outside the retry handling.
    /// </summary>
    public Excel.Border Border {
      get {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                return (Excel.Border)Resolve(((Excel._OLEObject)wrappedObject).Border);
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-only. The resolved value is cast to Excel.Interior, following the same cast rules as
    /// Border.
    /// </summary>
    public Excel.Interior Interior {
      get {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                return (Excel.Interior)Resolve(((Excel._OLEObject)wrappedObject).Interior);
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read/write bool, using the same unboxing rule as the other bool properties.
    /// </summary>
    public bool Shadow {
      get {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                return (bool)Resolve(((Excel._OLEObject)wrappedObject).Shadow);
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
      // A busy failure retries the Shadow assignment with the same value.
      set {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                ((Excel._OLEObject)wrappedObject).Shadow = value;
                return;
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read/write bool. The getter unboxes the resolved value.
    /// </summary>
    public bool AutoLoad {
      get {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                return (bool)Resolve(((Excel._OLEObject)wrappedObject).AutoLoad);
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
      // Each retry assigns the same AutoLoad value again.
      set {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                ((Excel._OLEObject)wrappedObject).AutoLoad = value;
                return;
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read/write bool. The getter unboxes the resolved value.
    /// </summary>
    public bool AutoUpdate {
      get {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                return (bool)Resolve(((Excel._OLEObject)wrappedObject).AutoUpdate);
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
      // A busy failure retries the AutoUpdate assignment with the same value.
      set {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                ((Excel._OLEObject)wrappedObject).AutoUpdate = value;
                return;
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-only object. The resolved value is returned as-is, with no cast.
    /// </summary>
    public object Object {
      get {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                return Resolve(((Excel._OLEObject)wrappedObject).Object);
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-only. It is typed as object, so the resolved value is returned without a cast and no
    /// type check happens here.
    /// </summary>
    public object OLEType {
      get {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                return Resolve(((Excel._OLEObject)wrappedObject).OLEType);
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read/write string. A null resolved value comes back as null.
    /// </summary>
    public string SourceName {
      get {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                return (string)Resolve(((Excel._OLEObject)wrappedObject).SourceName);
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
      // The string is passed through unchanged, and a busy failure retries the assignment.
      set {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                ((Excel._OLEObject)wrappedObject).SourceName = value;
                return;
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read/write string. A null resolved value comes back as null.
    /// </summary>
    public string LinkedCell {
      get {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                return (string)Resolve(((Excel._OLEObject)wrappedObject).LinkedCell);
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
      // Each retry reassigns the same LinkedCell string.
      set {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                ((Excel._OLEObject)wrappedObject).LinkedCell = value;
                return;
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read/write string. A null resolved value comes back as null.
    /// </summary>
    public string ListFillRange {
      get {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                return (string)Resolve(((Excel._OLEObject)wrappedObject).ListFillRange);
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
      // A busy failure retries the ListFillRange assignment with the same value.
      set {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                ((Excel._OLEObject)wrappedObject).ListFillRange = value;
                return;
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-only string. This is the only member here whose name begins with a lowercase letter; it
    /// is kept that way because it has to match the interface member.
    /// </summary>
    public string progID {
      get {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                return (string)Resolve(((Excel._OLEObject)wrappedObject).progID);
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read/write string. A null resolved value comes back as null.
    /// </summary>
    public string AltHTML {
      get {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                return (string)Resolve(((Excel._OLEObject)wrappedObject).AltHTML);
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
      // The value is sent unchanged, and a busy failure retries the assignment.
      set {
            uint failures = RetryCount;
            while (true)
            {
              try
              {
                ((Excel._OLEObject)wrappedObject).AltHTML = value;
                return;
              }
              catch (COMException ex)
              {
            if (ex.ErrorCode == ExcelBusyError)
            {
              if (--failures == 0)
                throw;
              // otherwise, sleep and loop and retry
              Thread.Sleep(RetryIntervalMs);
            }
            else
              throw;
          }
        }
      }
    }

    // Proxies for events; must be explicit interface implementations
    event Excel.OLEObjectEvents_GotFocusEventHandler Excel.OLEObjectEvents_Event.GotFocus {
      // The handler is attached directly to the wrapped object's event, so it receives exactly
      // what the COM object raises. Nothing goes through Resolve, and no retry loop guards the
      // subscription.
      add { ((Excel.OLEObjectEvents_Event)wrappedObject).GotFocus += value; }
      remove { ((Excel.OLEObjectEvents_Event)wrappedObject).GotFocus -= value; }
    }
    /// <summary>
    /// This works like GotFocus. Removing a handler only detaches it if the same delegate was added
    /// through this wrapper or directly on the wrapped object.
    /// </summary>
    event Excel.OLEObjectEvents_LostFocusEventHandler Excel.OLEObjectEvents_Event.LostFocus {
      add { ((Excel.OLEObjectEvents_Event)wrappedObject).LostFocus += value; }
      remove { ((Excel.OLEObjectEvents_Event)wrappedObject).LostFocus -= value; }
    }
  }
}
