/*
 * Implements Excel's IGroupBox by forwarding each member to a wrapped COM IGroupBox held in a
 * single field, so callers use this wrapper in place of the raw object. Arguments that reach the
 * wrapped object through a method go through the base class's Unwrap first, and every value read
 * back goes through Resolve before it is returned or cast. Each forwarded call runs inside the
 * same retry loop: a COMException with one particular error code is retried after a 50 ms pause,
 * for at most 10 attempts, while any other exception leaves at once. The retry budget lives in a
 * local variable, so no retry state is shared between calls or threads; only the wrapped object is
 * shared.
 */
#pragma warning disable 1591 // disable codedoc warnings

using System;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{ 
  /// <summary>Encapsulates a wrapped IGroupBox and reissues calls that fail because Excel is busy</summary>
  public class BandagedIGroupBox : ExcelBandageBase, Microsoft.Office.Interop.Excel.IGroupBox
  {
    /// <summary>
    /// The wrapped COM object that every member forwards to; it is set only through WrappedObject,
    /// and it is null until that setter runs.
    /// </summary>
    Excel.IGroupBox wrappedObject;
    /// <summary>
    /// Exposes the wrapped object to the base class as a plain object, which lets shared base code
    /// such as Unwrap and Resolve handle this wrapper without knowing its concrete interface.
    /// </summary>
    public override object WrappedObject {
      get { return wrappedObject; }
      // The cast throws InvalidCastException for any non-null value that is not an
      // Excel.IGroupBox, so a wrong object is rejected at assignment rather than on first use;
      // null passes the cast and is stored.
      set { wrappedObject = (Excel.IGroupBox)value; }
    }
    /// <summary>
    /// Equality is delegated to the wrapped object after running obj through Unwrap, so the
    /// comparison is made against whatever Unwrap yields for obj rather than against the wrapper
    /// instance itself; it throws NullReferenceException if no object has been wrapped yet.
    /// </summary>
    public override bool Equals(object obj)
    {
      return wrappedObject.Equals(Unwrap(obj));
    }
    /// <summary>
    /// Hashes the wrapped object, matching Equals, so two wrappers that compare equal through their
    /// wrapped objects also produce the same hash code in dictionaries and sets.
    /// </summary>
    public override int GetHashCode()
    {
      return wrappedObject.GetHashCode();
    }

    #region IGroupBox Members

    /// <summary>
    /// Brings the wrapped group box to the front and returns Excel's result after Resolve. The
    /// retry loop below is the same one every member in this class uses, traced here: the first
    /// failure with the matched code drops retries from 10 to 9 and sleeps, and so on until the
    /// tenth failure drops it to 0 and rethrows. That is 10 attempts and 9 sleeps, roughly 450 ms
    /// of waiting in total.
    /// </summary>
    public object BringToFront()
    {
      // A fresh budget of 10 attempts for this call; being local, it resets on every call.
      uint retries = 10;
      while (true) {
        try {
          // Returning from inside try is the only normal exit from the infinite loop; the Excel
          // result goes through Resolve before the caller sees it.
          return Resolve(wrappedObject.BringToFront());
        } catch (System.Runtime.InteropServices.COMException x) {
          // This HRESULT is the only error the loop treats as retryable; ErrorCode is a signed
          // int, which is why it is compared as a negative number.
          if (x.ErrorCode == -2146777998) {
            // Pre-decrement means the check sees 9 after the first failure and 0 after the tenth,
            // so the unsigned counter never reaches 0 before being tested and cannot wrap around.
            if (--retries == 0) {
              // A bare throw rethrows the same COMException with its original stack trace, so the
              // caller sees Excel's own error once the budget is spent.
              throw;
            }
            // Thread.Sleep blocks the calling thread for the pause, so a call that keeps failing
            // holds its thread for up to about 450 ms before the last exception surfaces.
            System.Threading.Thread.Sleep(50);
          } else {
            // Any other COMException is rethrown on the first occurrence without a pause;
            // exceptions that are not COMException are not caught here at all.
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Copies the group box through the wrapped object, with the same 10-attempt retry loop, and
    /// returns the Resolve-processed result.
    /// </summary>
    public object Copy()
    {
      uint retries = 10;
      while (true) {
        try {
          return Resolve(wrappedObject.Copy());
        } catch (System.Runtime.InteropServices.COMException x) {
          if (x.ErrorCode == -2146777998) {
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          } else {
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Copies the group box as a picture; both enum arguments are unwrapped once, before the loop,
    /// so every retry sends exactly the same values.
    /// </summary>
    public object CopyPicture(Excel.XlPictureAppearance Appearance, Excel.XlCopyPictureFormat Format)
    {
      // Unwrap returns object, so the result is cast back to the enum type; the cast throws
      // InvalidCastException if Unwrap yields something that does not unbox as that enum, and that
      // exception is not retried.
      Appearance = (Excel.XlPictureAppearance)Unwrap(Appearance);
      Format = (Excel.XlCopyPictureFormat)Unwrap(Format);
      uint retries = 10;
      while (true) {
        try {
          return Resolve(wrappedObject.CopyPicture(Appearance, Format));
        } catch (System.Runtime.InteropServices.COMException x) {
          if (x.ErrorCode == -2146777998) {
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          } else {
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Cuts the group box through the wrapped object; a failure with the matched code is retried up
    /// to 10 attempts in total, and any other failure is rethrown immediately.
    /// </summary>
    public object Cut()
    {
      uint retries = 10;
      while (true) {
        try {
          return Resolve(wrappedObject.Cut());
        } catch (System.Runtime.InteropServices.COMException x) {
          if (x.ErrorCode == -2146777998) {
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          } else {
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Deletes the group box through the wrapped object. A retry after a failed attempt reissues
    /// the whole Delete call, and the result goes through Resolve.
    /// </summary>
    public object Delete()
    {
      uint retries = 10;
      while (true) {
        try {
          return Resolve(wrappedObject.Delete());
        } catch (System.Runtime.InteropServices.COMException x) {
          if (x.ErrorCode == -2146777998) {
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          } else {
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Duplicates the group box and returns the Resolve-processed result of Excel's Duplicate, so
    /// the caller gets whatever Resolve makes of the new object rather than the raw COM reference.
    /// </summary>
    public object Duplicate()
    {
      uint retries = 10;
      while (true) {
        try {
          return Resolve(wrappedObject.Duplicate());
        } catch (System.Runtime.InteropServices.COMException x) {
          if (x.ErrorCode == -2146777998) {
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          } else {
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Selects the group box; Replace goes through Unwrap so that a value the caller wrapped
    /// reaches Excel in the form Unwrap gives it.
    /// </summary>
    public object Select(object Replace)
    {
      // Unwrapping happens once, outside the loop, so the retries reuse the already unwrapped
      // argument.
      Replace = Unwrap(Replace);
      uint retries = 10;
      while (true) {
        try {
          return Resolve(wrappedObject.Select(Replace));
        } catch (System.Runtime.InteropServices.COMException x) {
          if (x.ErrorCode == -2146777998) {
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          } else {
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Sends the group box to the back of the drawing order, retrying a failure with the matched
    /// code just as BringToFront does.
    /// </summary>
    public object SendToBack()
    {
      uint retries = 10;
      while (true) {
        try {
          return Resolve(wrappedObject.SendToBack());
        } catch (System.Runtime.InteropServices.COMException x) {
          if (x.ErrorCode == -2146777998) {
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          } else {
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Runs a spelling check on the group box; all four optional arguments are unwrapped before the
    /// first attempt and then passed unchanged to every retry.
    /// </summary>
    public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
    {
      // Each argument is unwrapped on its own, so a caller can mix wrapped and raw values across
      // the four parameters.
      CustomDictionary = Unwrap(CustomDictionary);
      IgnoreUppercase = Unwrap(IgnoreUppercase);
      AlwaysSuggest = Unwrap(AlwaysSuggest);
      SpellLang = Unwrap(SpellLang);
      uint retries = 10;
      while (true) {
        try {
          return Resolve(wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang));
        } catch (System.Runtime.InteropServices.COMException x) {
          if (x.ErrorCode == -2146777998) {
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          } else {
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Returns the owning Excel application after running it through Resolve, with the same bounded
    /// retry loop as the methods.
    /// </summary>
    public Excel.Application Application {
      get {
        uint retries = 10;
        while (true) {
          try {
            // The cast to Excel.Application applies to Resolve's result, so whatever Resolve
            // returns must implement that interface or the getter throws InvalidCastException,
            // which the loop does not retry.
            return (Excel.Application)Resolve(wrappedObject.Application);
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
    }

    /// <summary>
    /// Reads Creator through the wrapped object; Resolve's result is cast back to the XlCreator
    /// enum.
    /// </summary>
    public Excel.XlCreator Creator {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (Excel.XlCreator)Resolve(wrappedObject.Creator);
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
    }

    /// <summary>
    /// Returns the parent object with no cast, so the caller receives exactly what Resolve produced
    /// from Excel's Parent value.
    /// </summary>
    public object Parent {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (Resolve(wrappedObject.Parent));
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
    }

    /// <summary>
    /// Returns the cell under the lower-right corner of the group box, cast to Excel.Range after
    /// Resolve.
    /// </summary>
    public Excel.Range BottomRightCell {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (Excel.Range)Resolve(wrappedObject.BottomRightCell);
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
    }

    /// <summary>
    /// Reads and writes Enabled on the wrapped object; both accessors carry their own retry loop
    /// and their own budget of 10 attempts.
    /// </summary>
    public bool Enabled {
      get {
        uint retries = 10;
        while (true) {
          try {
            // The (bool) cast unboxes Resolve's result and throws InvalidCastException if that
            // result is not a boxed bool; that exception escapes on the first attempt.
            return (bool)Resolve(wrappedObject.Enabled);
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
      // The setter assigns straight to the wrapped object without Unwrap or Resolve, retrying only
      // the assignment itself.
      set {
        uint retries = 10;
        while (true) {
          try {
            wrappedObject.Enabled = value;
            // A setter has nothing to return, so break is what ends the loop once an assignment
            // succeeds.
            break;
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
    }

    /// <summary>
    /// Height is read as a double unboxed from Resolve's result and written directly to the wrapped
    /// object, each with its own retry loop.
    /// </summary>
    public double Height {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (double)Resolve(wrappedObject.Height);
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
      set {
        uint retries = 10;
        while (true) {
          try {
            wrappedObject.Height = value;
            break;
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
    }

    /// <summary>
    /// Index is read-only here; Resolve's result must unbox as int or the getter throws
    /// InvalidCastException.
    /// </summary>
    public int Index {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (int)Resolve(wrappedObject.Index);
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
    }

    /// <summary>
    /// Left is read and written like Height: the getter unboxes a double, and the setter assigns
    /// the value as given.
    /// </summary>
    public double Left {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (double)Resolve(wrappedObject.Left);
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
      set {
        uint retries = 10;
        while (true) {
          try {
            wrappedObject.Left = value;
            break;
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
    }

    /// <summary>
    /// Locked is read and written through the wrapped object, with the getter requiring Resolve to
    /// return a boxed bool.
    /// </summary>
    public bool Locked {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (bool)Resolve(wrappedObject.Locked);
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
      set {
        uint retries = 10;
        while (true) {
          try {
            wrappedObject.Locked = value;
            break;
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
    }

    /// <summary>
    /// Name is read as a string after Resolve, so a null result passes the cast; the setter
    /// forwards the caller's string unchanged.
    /// </summary>
    public string Name {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (string)Resolve(wrappedObject.Name);
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
      set {
        uint retries = 10;
        while (true) {
          try {
            wrappedObject.Name = value;
            break;
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
    }

    /// <summary>
    /// OnAction is read and written like Name: a string cast after Resolve on read, and direct
    /// assignment on write, each retried on the matched code.
    /// </summary>
    public string OnAction {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (string)Resolve(wrappedObject.OnAction);
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
      set {
        uint retries = 10;
        while (true) {
          try {
            wrappedObject.OnAction = value;
            break;
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
    }

    /// <summary>
    /// Placement is typed object, so the getter returns Resolve's result uncast and cannot fail on
    /// a type mismatch.
    /// </summary>
    public object Placement {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (Resolve(wrappedObject.Placement));
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
      set {
        uint retries = 10;
        while (true) {
          try {

              // The object value goes to the wrapped object as given, without passing through
              // Unwrap as method arguments do.
              wrappedObject.Placement = value;

            break;
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
    }

    /// <summary>
    /// PrintObject is read as a bool after Resolve and written directly, each accessor retrying up
    /// to 10 attempts.
    /// </summary>
    public bool PrintObject {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (bool)Resolve(wrappedObject.PrintObject);
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
      set {
        uint retries = 10;
        while (true) {
          try {
            wrappedObject.PrintObject = value;
            break;
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
    }

    /// <summary>
    /// Top is read and written like Left, as a double unboxed on read and assigned directly on
    /// write.
    /// </summary>
    public double Top {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (double)Resolve(wrappedObject.Top);
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
      set {
        uint retries = 10;
        while (true) {
          try {
            wrappedObject.Top = value;
            break;
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
    }

    /// <summary>
    /// Returns the cell under the upper-left corner, cast to Excel.Range after Resolve; there is no
    /// setter.
    /// </summary>
    public Excel.Range TopLeftCell {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (Excel.Range)Resolve(wrappedObject.TopLeftCell);
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
    }

    /// <summary>
    /// Visible is read as a bool after Resolve and written straight to the wrapped object, each
    /// with its own retry budget.
    /// </summary>
    public bool Visible {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (bool)Resolve(wrappedObject.Visible);
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
      set {
        uint retries = 10;
        while (true) {
          try {
            wrappedObject.Visible = value;
            break;
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
    }

    /// <summary>
    /// Width is read and written like Height and Left; the getter throws InvalidCastException if
    /// Resolve's result is not a boxed double.
    /// </summary>
    public double Width {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (double)Resolve(wrappedObject.Width);
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
      set {
        uint retries = 10;
        while (true) {
          try {
            wrappedObject.Width = value;
            break;
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
    }

    /// <summary>
    /// ZOrder is read-only; Resolve's result is unboxed as int.
    /// </summary>
    public int ZOrder {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (int)Resolve(wrappedObject.ZOrder);
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
    }

    /// <summary>
    /// Returns the shape range of the group box, cast to Excel.ShapeRange after Resolve, so Resolve
    /// must yield an object implementing that interface.
    /// </summary>
    public Excel.ShapeRange ShapeRange {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (Excel.ShapeRange)Resolve(wrappedObject.ShapeRange);
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
    }

    /// <summary>
    /// Caption is read as a string after Resolve and written by direct assignment, each retried on
    /// the matched error code.
    /// </summary>
    public string Caption {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (string)Resolve(wrappedObject.Caption);
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
      set {
        uint retries = 10;
        while (true) {
          try {
            wrappedObject.Caption = value;
            break;
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
    }

    /// <summary>
    /// LockedText follows the same bool get and set pattern as Locked, with separate retry loops
    /// for reading and writing.
    /// </summary>
    public bool LockedText {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (bool)Resolve(wrappedObject.LockedText);
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
      set {
        uint retries = 10;
        while (true) {
          try {
            wrappedObject.LockedText = value;
            break;
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
    }

    /// <summary>
    /// Text is read as a string after Resolve and written directly; the setter forwards the
    /// caller's string without change.
    /// </summary>
    public string Text {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (string)Resolve(wrappedObject.Text);
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
      set {
        uint retries = 10;
        while (true) {
          try {
            wrappedObject.Text = value;
            break;
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
    }

    /// <summary>
    /// Accelerator is typed object, so the getter returns Resolve's result without a cast.
    /// </summary>
    public object Accelerator {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (Resolve(wrappedObject.Accelerator));
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
      set {
        uint retries = 10;
        while (true) {
          try {

              // As with Placement, the object value is assigned to the wrapped object exactly as
              // received.
              wrappedObject.Accelerator = value;

            break;
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
    }

    /// <summary>
    /// Display3DShading is read as a bool after Resolve and written directly, retrying on the
    /// matched code.
    /// </summary>
    public bool Display3DShading {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (bool)Resolve(wrappedObject.Display3DShading);
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
      set {
        uint retries = 10;
        while (true) {
          try {
            wrappedObject.Display3DShading = value;
            break;
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
    }

    /// <summary>
    /// PhoneticAccelerator is an object property handled like Accelerator: an uncast Resolve result
    /// on read.
    /// </summary>
    public object PhoneticAccelerator {
      get {
        uint retries = 10;
        while (true) {
          try {
            return (Resolve(wrappedObject.PhoneticAccelerator));
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
      set {
        uint retries = 10;
        while (true) {
          try {

              // The value is forwarded as given, with no Unwrap, and only the assignment is
              // retried.
              wrappedObject.PhoneticAccelerator = value;

            break;
          } catch (System.Runtime.InteropServices.COMException x) {
            if (x.ErrorCode == -2146777998) {
              if (--retries == 0) {
                throw;
              }
              System.Threading.Thread.Sleep(50);
            } else {
              throw;
            }
          }
        }
      }
    }

    /// <summary>
    /// Indexed accessor for a run of caption characters; Start and Length are optional object
    /// arguments forwarded after Unwrap.
    /// </summary>
    public Excel.Characters get_Characters(object Start, object Length)
    {
      // Both arguments are unwrapped once, so every retry reissues get_Characters with the same
      // Start and Length.
      Start = Unwrap(Start);
      Length = Unwrap(Length);
      uint retries = 10;
      while (true) {
        try {
          // The result goes through Resolve and is cast to Excel.Characters; a cast failure is an
          // InvalidCastException and so leaves the loop without a retry.
          return (Excel.Characters)Resolve(wrappedObject.get_Characters(Start, Length));
        } catch (System.Runtime.InteropServices.COMException x) {
          if (x.ErrorCode == -2146777998) {
            if (--retries == 0) {
              throw;
            }
            System.Threading.Thread.Sleep(50);
          } else {
            throw;
          }
        }
      }
    }

    #endregion
  }
}

#pragma warning restore 1591 // enable codedoc warnings
