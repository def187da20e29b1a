/*
 * Wraps an Excel interop `IShapes` collection so that each property, method and enumeration goes
 * through it rather than straight to the COM object. Before each call, arguments are passed
 * through `ExcelBandageBase.Unwrap`. Then the call is made on the held `wrappedObject`, and any
 * returned object is passed through `ExcelBandageBase.Resolve` before it goes back to the caller.
 * When the COM server rejects a call with `VBA_E_IGNORE`, the call is retried up to `MAX_RETRIES`
 * times, `RETRY_SLEEP_MILLISECONDS` apart. Any other `COMException` is rethrown at once.
 * `WrappedObject` must be set before any member is used, because every member dereferences
 * `wrappedObject`.
 */
using System;
using System.Collections;
using System.Threading;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;

namespace ExcelBandage {
  /// <summary>
  /// Implements both the Excel `IShapes` interface and non-generic `IEnumerable`, so callers can
  /// use it in place of the interop collection and in `foreach`. The base class supplies `Unwrap`
  /// and `Resolve` and declares the `WrappedObject` property overridden below.
  /// </summary>
  public class BandagedIShapes : ExcelBandageBase, Microsoft.Office.Interop.Excel.IShapes, System.Collections.IEnumerable {

    /// <summary>
    /// Retry pattern shared by every member: `retryCount` starts at 10 and is decremented before it
    /// is tested. The first nine `VBA_E_IGNORE` failures each sleep 50 ms and try again, and the
    /// tenth rethrows. That makes at most ten calls and 450 ms of sleeping on the calling thread.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Application Application {
      get {
        uint retryCount = MAX_RETRIES;
        while (true) {
          try {
            // The result is passed through `Resolve` before the cast, so the caller gets whatever
            // `Resolve` maps the COM `Application` to, not the raw interop reference.
            return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
          } catch (COMException COMException_variable) {
            // Only this one HRESULT is treated as retryable. Any other `COMException` leaves on
            // the first attempt, and exceptions of other types are not caught at all.
            if (COMException_variable.ErrorCode == VBA_E_IGNORE) {
              if (--retryCount == 0) {
                // The bare `throw` rethrows the last `VBA_E_IGNORE` exception with its original
                // stack, so the caller sees the COM error rather than a wrapper error.
                throw;
              }
              Thread.Sleep(RETRY_SLEEP_MILLISECONDS);
            } else {
              throw;
            }
          }
        };
      }
    }
    /// <summary>
    /// Same retry loop as `Application`. The enum value returned by the COM object is boxed into
    /// `Resolve` and unboxed back to `XlCreator`, which needs `Resolve` to hand back that enum type
    /// unchanged.
    /// </summary>
    public Microsoft.Office.Interop.Excel.XlCreator Creator {
      get {
        uint retryCount = MAX_RETRIES;
        while (true) {
          try {
            return (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
          } catch (COMException COMException_variable) {
            if (COMException_variable.ErrorCode == VBA_E_IGNORE) {
              if (--retryCount == 0) {
                throw;
              }
              Thread.Sleep(RETRY_SLEEP_MILLISECONDS);
            } else {
              throw;
            }
          }
        };
      }
    }
    /// <summary>
    /// Returned as a plain object, so no cast can fail here. The parent is passed through `Resolve`
    /// like every other result, whatever kind of object it turns out to be.
    /// </summary>
    public object Parent {
      get {
        uint retryCount = MAX_RETRIES;
        while (true) {
          try {
            return ExcelBandageBase.Resolve(this.wrappedObject.Parent);
          } catch (COMException COMException_variable) {
            if (COMException_variable.ErrorCode == VBA_E_IGNORE) {
              if (--retryCount == 0) {
                throw;
              }
              Thread.Sleep(RETRY_SLEEP_MILLISECONDS);
            } else {
              throw;
            }
          }
        };
      }
    }
    /// <summary>
    /// `Count` is boxed into `Resolve` and unboxed with `(int)`. The unbox throws
    /// `InvalidCastException` unless `Resolve` returns a boxed `int` for an `int` input.
    /// </summary>
    public int Count {
      get {
        uint retryCount = MAX_RETRIES;
        while (true) {
          try {
            // Each read makes a new COM call. If shapes are added or removed between reads, two
            // reads of `Count` can differ.
            return (int)ExcelBandageBase.Resolve(this.wrappedObject.Count);
          } catch (COMException COMException_variable) {
            if (COMException_variable.ErrorCode == VBA_E_IGNORE) {
              if (--retryCount == 0) {
                throw;
              }
              Thread.Sleep(RETRY_SLEEP_MILLISECONDS);
            } else {
              throw;
            }
          }
        };
      }
    }

    /// <summary>
    /// The setter casts to `IShapes`, so assigning an object of any other type throws
    /// `InvalidCastException`. Assigning null stores null, and every later member call then fails
    /// on dereference.
    /// </summary>
    public override object WrappedObject { get { return wrappedObject; } set { wrappedObject = (Microsoft.Office.Interop.Excel.IShapes) value; } }
    /// <summary>
    /// Equality is delegated to the wrapped COM object. The argument is first passed through
    /// `Unwrap`, so comparing against another wrapper compares what `Unwrap` yields for it, not the
    /// wrapper instances.
    /// </summary>
    public override bool Equals(object obj) { return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj)); }
    /// <summary>
    /// Hashes the wrapped object, which keeps this consistent with `Equals` above. Two instances
    /// that compare equal through the same wrapped reference produce the same hash.
    /// </summary>
    public override int GetHashCode() { return this.wrappedObject.GetHashCode(); }

    /// <summary>
    /// This is the number of calls made per member, including the first one, not the number of
    /// extra retries.
    /// </summary>
    private const uint MAX_RETRIES = 10;
    /// <summary>
    /// The HRESULT compared against `COMException.ErrorCode`. It is the only error code that
    /// triggers a retry.
    /// </summary>
    private const int VBA_E_IGNORE = -2146777998;
    /// <summary>
    /// Pause between retryable attempts. `Thread.Sleep` blocks the calling thread, so a caller on a
    /// UI thread stalls for up to nine of these pauses.
    /// </summary>
    private const int RETRY_SLEEP_MILLISECONDS = 50;

    /// <summary>
    /// The single piece of state. It is never reassigned by the members below, only read, so the
    /// wrapper holds one COM collection for its lifetime unless `WrappedObject` is set again.
    /// </summary>
    private Microsoft.Office.Interop.Excel.IShapes wrappedObject;
    /// <summary>
    /// `Index` is passed as an object, so the COM side decides what an index means. A failed lookup
    /// that is not `VBA_E_IGNORE` surfaces as the `COMException` from the first attempt.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Shape Item(object Index) {
      // Unwrapping happens once, before the loop. Every retry reuses the same unwrapped index
      // instead of unwrapping again.
      Index = ExcelBandageBase.Unwrap(Index);
      uint retryCount = MAX_RETRIES;
      while (true) {
        try {
          // The cast to `Shape` happens after `Resolve`, so `Resolve` must return something that
          // implements `Shape` for a shape input. Otherwise the caller gets
          // `InvalidCastException`, which the loop does not retry.
          return (Microsoft.Office.Interop.Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject.Item(Index));
        } catch (COMException COMException_variable) {
          if (COMException_variable.ErrorCode == VBA_E_IGNORE) {
            if (--retryCount == 0) {
              throw;
            }
            Thread.Sleep(RETRY_SLEEP_MILLISECONDS);
          } else {
            throw;
          }
        }
      };
    }
    /// <summary>
    /// Same argument handling and retry loop as `Item`, but it calls the interface's `_Default`
    /// member on the wrapped object.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Shape _Default(object Index) {
      Index = ExcelBandageBase.Unwrap(Index);
      uint retryCount = MAX_RETRIES;
      while (true) {
        try {
          return (Microsoft.Office.Interop.Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject._Default(Index));
        } catch (COMException COMException_variable) {
          if (COMException_variable.ErrorCode == VBA_E_IGNORE) {
            if (--retryCount == 0) {
              throw;
            }
            Thread.Sleep(RETRY_SLEEP_MILLISECONDS);
          } else {
            throw;
          }
        }
      };
    }
    /// <summary>
    /// An iterator method: nothing touches the COM collection until the first `MoveNext`. Each
    /// element is passed through `Resolve` as it is yielded. Enumeration has no `VBA_E_IGNORE`
    /// retry, so a COM error mid-iteration goes straight to the caller.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator() { foreach (object o in this.wrappedObject) { yield return ExcelBandageBase.Resolve(o); } }
    /// <summary>
    /// Value-type arguments are still passed through `Unwrap`. Each is boxed on the way in and
    /// unboxed by the cast on the way out, so `Unwrap` must return the same boxed type it was given
    /// or the cast throws.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Shape AddCallout(Microsoft.Office.Core.MsoCalloutType Type, float Left, float Top, float Width, float Height) {
      Type = (Microsoft.Office.Core.MsoCalloutType)ExcelBandageBase.Unwrap(Type);
      Left = (float)ExcelBandageBase.Unwrap(Left);
      Top = (float)ExcelBandageBase.Unwrap(Top);
      Width = (float)ExcelBandageBase.Unwrap(Width);
      Height = (float)ExcelBandageBase.Unwrap(Height);
      // All five arguments are unwrapped before the loop starts. An exception from `Unwrap` or its
      // cast is therefore thrown before any COM call and is never retried.
      uint retryCount = MAX_RETRIES;
      while (true) {
        try {
          return (Microsoft.Office.Interop.Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject.AddCallout(Type, Left, Top, Width, Height));
        } catch (COMException COMException_variable) {
          if (COMException_variable.ErrorCode == VBA_E_IGNORE) {
            if (--retryCount == 0) {
              throw;
            }
            Thread.Sleep(RETRY_SLEEP_MILLISECONDS);
          } else {
            throw;
          }
        }
      };
    }
    /// <summary>
    /// The begin and end points are handed to COM unchanged after unwrapping. No ordering or range
    /// check is done here, so invalid coordinates are reported only by the COM side.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Shape AddConnector(Microsoft.Office.Core.MsoConnectorType Type, float BeginX, float BeginY, float EndX, float EndY) {
      Type = (Microsoft.Office.Core.MsoConnectorType)ExcelBandageBase.Unwrap(Type);
      BeginX = (float)ExcelBandageBase.Unwrap(BeginX);
      BeginY = (float)ExcelBandageBase.Unwrap(BeginY);
      EndX = (float)ExcelBandageBase.Unwrap(EndX);
      EndY = (float)ExcelBandageBase.Unwrap(EndY);
      uint retryCount = MAX_RETRIES;
      while (true) {
        try {
          return (Microsoft.Office.Interop.Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject.AddConnector(Type, BeginX, BeginY, EndX, EndY));
        } catch (COMException COMException_variable) {
          if (COMException_variable.ErrorCode == VBA_E_IGNORE) {
            if (--retryCount == 0) {
              throw;
            }
            Thread.Sleep(RETRY_SLEEP_MILLISECONDS);
          } else {
            throw;
          }
        }
      };
    }
    /// <summary>
    /// The point array is a single object parameter: it is unwrapped once and passed through as
    /// given. Its shape and contents are validated only by the COM side.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Shape AddCurve(object SafeArrayOfPoints) {
      SafeArrayOfPoints = ExcelBandageBase.Unwrap(SafeArrayOfPoints);
      uint retryCount = MAX_RETRIES;
      while (true) {
        try {
          return (Microsoft.Office.Interop.Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject.AddCurve(SafeArrayOfPoints));
        } catch (COMException COMException_variable) {
          if (COMException_variable.ErrorCode == VBA_E_IGNORE) {
            if (--retryCount == 0) {
              throw;
            }
            Thread.Sleep(RETRY_SLEEP_MILLISECONDS);
          } else {
            throw;
          }
        }
      };
    }
    /// <summary>
    /// Mirrors `AddTextbox` exactly, differing only in the wrapped method called.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Shape AddLabel(Microsoft.Office.Core.MsoTextOrientation Orientation, float Left, float Top, float Width, float Height) {
      Orientation = (Microsoft.Office.Core.MsoTextOrientation)ExcelBandageBase.Unwrap(Orientation);
      Left = (float)ExcelBandageBase.Unwrap(Left);
      Top = (float)ExcelBandageBase.Unwrap(Top);
      Width = (float)ExcelBandageBase.Unwrap(Width);
      Height = (float)ExcelBandageBase.Unwrap(Height);
      uint retryCount = MAX_RETRIES;
      while (true) {
        try {
          return (Microsoft.Office.Interop.Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject.AddLabel(Orientation, Left, Top, Width, Height));
        } catch (COMException COMException_variable) {
          if (COMException_variable.ErrorCode == VBA_E_IGNORE) {
            if (--retryCount == 0) {
              throw;
            }
            Thread.Sleep(RETRY_SLEEP_MILLISECONDS);
          } else {
            throw;
          }
        }
      };
    }
    /// <summary>
    /// The only adder with four float arguments and no type selector. Each retry passes the same
    /// four unwrapped coordinates again.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Shape AddLine(float BeginX, float BeginY, float EndX, float EndY) {
      BeginX = (float)ExcelBandageBase.Unwrap(BeginX);
      BeginY = (float)ExcelBandageBase.Unwrap(BeginY);
      EndX = (float)ExcelBandageBase.Unwrap(EndX);
      EndY = (float)ExcelBandageBase.Unwrap(EndY);
      uint retryCount = MAX_RETRIES;
      while (true) {
        try {
          return (Microsoft.Office.Interop.Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject.AddLine(BeginX, BeginY, EndX, EndY));
        } catch (COMException COMException_variable) {
          if (COMException_variable.ErrorCode == VBA_E_IGNORE) {
            if (--retryCount == 0) {
              throw;
            }
            Thread.Sleep(RETRY_SLEEP_MILLISECONDS);
          } else {
            throw;
          }
        }
      };
    }
    /// <summary>
    /// `Filename` goes through `Unwrap` and a `(string)` cast. A null result stays null after the
    /// cast, while a non-string result throws `InvalidCastException` before any COM call.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Shape AddPicture(string Filename, Microsoft.Office.Core.MsoTriState LinkToFile, Microsoft.Office.Core.MsoTriState SaveWithDocument, float Left, float Top, float Width, float Height) {
      // Each retry reuses this one unwrapped file name, so a file that is missing or locked is not
      // re-resolved between attempts.
      Filename = (string)ExcelBandageBase.Unwrap(Filename);
      LinkToFile = (Microsoft.Office.Core.MsoTriState)ExcelBandageBase.Unwrap(LinkToFile);
      SaveWithDocument = (Microsoft.Office.Core.MsoTriState)ExcelBandageBase.Unwrap(SaveWithDocument);
      Left = (float)ExcelBandageBase.Unwrap(Left);
      Top = (float)ExcelBandageBase.Unwrap(Top);
      Width = (float)ExcelBandageBase.Unwrap(Width);
      Height = (float)ExcelBandageBase.Unwrap(Height);
      uint retryCount = MAX_RETRIES;
      while (true) {
        try {
          return (Microsoft.Office.Interop.Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject.AddPicture(Filename, LinkToFile, SaveWithDocument, Left, Top, Width, Height));
        } catch (COMException COMException_variable) {
          if (COMException_variable.ErrorCode == VBA_E_IGNORE) {
            if (--retryCount == 0) {
              throw;
            }
            Thread.Sleep(RETRY_SLEEP_MILLISECONDS);
          } else {
            throw;
          }
        }
      };
    }
    /// <summary>
    /// Same single-array argument handling as `AddCurve`, calling the polyline variant on the
    /// wrapped collection.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Shape AddPolyline(object SafeArrayOfPoints) {
      SafeArrayOfPoints = ExcelBandageBase.Unwrap(SafeArrayOfPoints);
      uint retryCount = MAX_RETRIES;
      while (true) {
        try {
          return (Microsoft.Office.Interop.Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject.AddPolyline(SafeArrayOfPoints));
        } catch (COMException COMException_variable) {
          if (COMException_variable.ErrorCode == VBA_E_IGNORE) {
            if (--retryCount == 0) {
              throw;
            }
            Thread.Sleep(RETRY_SLEEP_MILLISECONDS);
          } else {
            throw;
          }
        }
      };
    }
    /// <summary>
    /// `Type` is cast back to `MsoAutoShapeType` after unwrapping. An enum unbox succeeds only for
    /// a boxed value of that enum type, so `Unwrap` must not change it into a plain integer.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Shape AddShape(Microsoft.Office.Core.MsoAutoShapeType Type, float Left, float Top, float Width, float Height) {
      Type = (Microsoft.Office.Core.MsoAutoShapeType)ExcelBandageBase.Unwrap(Type);
      Left = (float)ExcelBandageBase.Unwrap(Left);
      Top = (float)ExcelBandageBase.Unwrap(Top);
      Width = (float)ExcelBandageBase.Unwrap(Width);
      Height = (float)ExcelBandageBase.Unwrap(Height);
      uint retryCount = MAX_RETRIES;
      while (true) {
        try {
          return (Microsoft.Office.Interop.Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject.AddShape(Type, Left, Top, Width, Height));
        } catch (COMException COMException_variable) {
          if (COMException_variable.ErrorCode == VBA_E_IGNORE) {
            if (--retryCount == 0) {
              throw;
            }
            Thread.Sleep(RETRY_SLEEP_MILLISECONDS);
          } else {
            throw;
          }
        }
      };
    }
    /// <summary>
    /// The longest argument list among the typed adders: eight values, each unwrapped and cast back
    /// to its declared type before the first attempt. `Text` and `FontName` follow the same null
    /// and cast rules as the file name in `AddPicture`.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Shape AddTextEffect(Microsoft.Office.Core.MsoPresetTextEffect PresetTextEffect, string Text, string FontName, float FontSize, Microsoft.Office.Core.MsoTriState FontBold, Microsoft.Office.Core.MsoTriState FontItalic, float Left, float Top) {
      PresetTextEffect = (Microsoft.Office.Core.MsoPresetTextEffect)ExcelBandageBase.Unwrap(PresetTextEffect);
      Text = (string)ExcelBandageBase.Unwrap(Text);
      FontName = (string)ExcelBandageBase.Unwrap(FontName);
      FontSize = (float)ExcelBandageBase.Unwrap(FontSize);
      FontBold = (Microsoft.Office.Core.MsoTriState)ExcelBandageBase.Unwrap(FontBold);
      FontItalic = (Microsoft.Office.Core.MsoTriState)ExcelBandageBase.Unwrap(FontItalic);
      Left = (float)ExcelBandageBase.Unwrap(Left);
      Top = (float)ExcelBandageBase.Unwrap(Top);
      uint retryCount = MAX_RETRIES;
      while (true) {
        try {
          return (Microsoft.Office.Interop.Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject.AddTextEffect(PresetTextEffect, Text, FontName, FontSize, FontBold, FontItalic, Left, Top));
        } catch (COMException COMException_variable) {
          if (COMException_variable.ErrorCode == VBA_E_IGNORE) {
            if (--retryCount == 0) {
              throw;
            }
            Thread.Sleep(RETRY_SLEEP_MILLISECONDS);
          } else {
            throw;
          }
        }
      };
    }
    /// <summary>
    /// Same shape as `AddLabel`: an orientation plus a float rectangle. The returned shape is
    /// passed through `Resolve` like every other `Shape` result.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Shape AddTextbox(Microsoft.Office.Core.MsoTextOrientation Orientation, float Left, float Top, float Width, float Height) {
      Orientation = (Microsoft.Office.Core.MsoTextOrientation)ExcelBandageBase.Unwrap(Orientation);
      Left = (float)ExcelBandageBase.Unwrap(Left);
      Top = (float)ExcelBandageBase.Unwrap(Top);
      Width = (float)ExcelBandageBase.Unwrap(Width);
      Height = (float)ExcelBandageBase.Unwrap(Height);
      uint retryCount = MAX_RETRIES;
      while (true) {
        try {
          return (Microsoft.Office.Interop.Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject.AddTextbox(Orientation, Left, Top, Width, Height));
        } catch (COMException COMException_variable) {
          if (COMException_variable.ErrorCode == VBA_E_IGNORE) {
            if (--retryCount == 0) {
              throw;
            }
            Thread.Sleep(RETRY_SLEEP_MILLISECONDS);
          } else {
            throw;
          }
        }
      };
    }
    /// <summary>
    /// The result is cast to `FreeformBuilder` rather than `Shape`. `Resolve` must therefore return
    /// a builder for a builder input, or the caller gets `InvalidCastException` after a successful
    /// COM call.
    /// </summary>
    public Microsoft.Office.Interop.Excel.FreeformBuilder BuildFreeform(Microsoft.Office.Core.MsoEditingType EditingType, float X1, float Y1) {
      EditingType = (Microsoft.Office.Core.MsoEditingType)ExcelBandageBase.Unwrap(EditingType);
      X1 = (float)ExcelBandageBase.Unwrap(X1);
      Y1 = (float)ExcelBandageBase.Unwrap(Y1);
      uint retryCount = MAX_RETRIES;
      while (true) {
        try {
          return (Microsoft.Office.Interop.Excel.FreeformBuilder)ExcelBandageBase.Resolve(this.wrappedObject.BuildFreeform(EditingType, X1, Y1));
        } catch (COMException COMException_variable) {
          if (COMException_variable.ErrorCode == VBA_E_IGNORE) {
            if (--retryCount == 0) {
              throw;
            }
            Thread.Sleep(RETRY_SLEEP_MILLISECONDS);
          } else {
            throw;
          }
        }
      };
    }
    /// <summary>
    /// Uses the interop accessor name `get_Range` directly and returns a `ShapeRange`. As with
    /// `Item`, the meaning of `Index` is left entirely to the COM side.
    /// </summary>
    public Microsoft.Office.Interop.Excel.ShapeRange get_Range(object Index) {
      Index = ExcelBandageBase.Unwrap(Index);
      uint retryCount = MAX_RETRIES;
      while (true) {
        try {
          return (Microsoft.Office.Interop.Excel.ShapeRange)ExcelBandageBase.Resolve(this.wrappedObject.get_Range(Index));
        } catch (COMException COMException_variable) {
          if (COMException_variable.ErrorCode == VBA_E_IGNORE) {
            if (--retryCount == 0) {
              throw;
            }
            Thread.Sleep(RETRY_SLEEP_MILLISECONDS);
          } else {
            throw;
          }
        }
      };
    }
    /// <summary>
    /// The only member with no arguments and no result, so there is nothing to unwrap or resolve.
    /// Only the retry loop remains.
    /// </summary>
    public void SelectAll() {
      uint retryCount = MAX_RETRIES;
      while (true) {
        try {
          // Success is signalled by falling through to `return`. A retryable failure skips it, so
          // the call is made again after the sleep.
          this.wrappedObject.SelectAll();
          return;
        } catch (COMException COMException_variable) {
          if (COMException_variable.ErrorCode == VBA_E_IGNORE) {
            if (--retryCount == 0) {
              throw;
            }
            Thread.Sleep(RETRY_SLEEP_MILLISECONDS);
          } else {
            throw;
          }
        }
      };
    }
    /// <summary>
    /// Unlike the other adders, the rectangle here is `int`, so the casts after `Unwrap` unbox to
    /// `int`. A boxed float coming back from `Unwrap` would throw.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Shape AddFormControl(Microsoft.Office.Interop.Excel.XlFormControl Type, int Left, int Top, int Width, int Height) {
      Type = (Microsoft.Office.Interop.Excel.XlFormControl)ExcelBandageBase.Unwrap(Type);
      Left = (int)ExcelBandageBase.Unwrap(Left);
      Top = (int)ExcelBandageBase.Unwrap(Top);
      Width = (int)ExcelBandageBase.Unwrap(Width);
      Height = (int)ExcelBandageBase.Unwrap(Height);
      uint retryCount = MAX_RETRIES;
      while (true) {
        try {
          return (Microsoft.Office.Interop.Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject.AddFormControl(Type, Left, Top, Width, Height));
        } catch (COMException COMException_variable) {
          if (COMException_variable.ErrorCode == VBA_E_IGNORE) {
            if (--retryCount == 0) {
              throw;
            }
            Thread.Sleep(RETRY_SLEEP_MILLISECONDS);
          } else {
            throw;
          }
        }
      };
    }
    /// <summary>
    /// Every parameter is an object and is unwrapped without a cast, so no `InvalidCastException`
    /// can arise here. Whatever `Unwrap` returns, including null, is passed to COM as is.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Shape AddOLEObject(object ClassType, object Filename, object Link, object DisplayAsIcon, object IconFileName, object IconIndex, object IconLabel, object Left, object Top, object Width, object Height) {
      ClassType = ExcelBandageBase.Unwrap(ClassType);
      Filename = ExcelBandageBase.Unwrap(Filename);
      Link = ExcelBandageBase.Unwrap(Link);
      DisplayAsIcon = ExcelBandageBase.Unwrap(DisplayAsIcon);
      IconFileName = ExcelBandageBase.Unwrap(IconFileName);
      IconIndex = ExcelBandageBase.Unwrap(IconIndex);
      IconLabel = ExcelBandageBase.Unwrap(IconLabel);
      Left = ExcelBandageBase.Unwrap(Left);
      Top = ExcelBandageBase.Unwrap(Top);
      Width = ExcelBandageBase.Unwrap(Width);
      Height = ExcelBandageBase.Unwrap(Height);
      uint retryCount = MAX_RETRIES;
      while (true) {
        try {
          return (Microsoft.Office.Interop.Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject.AddOLEObject(ClassType, Filename, Link, DisplayAsIcon, IconFileName, IconIndex, IconLabel, Left, Top, Width, Height));
        } catch (COMException COMException_variable) {
          if (COMException_variable.ErrorCode == VBA_E_IGNORE) {
            if (--retryCount == 0) {
              throw;
            }
            Thread.Sleep(RETRY_SLEEP_MILLISECONDS);
          } else {
            throw;
          }
        }
      };
    }
    /// <summary>
    /// Same type-plus-rectangle pattern as `AddShape`. The diagram type is unwrapped and cast back
    /// to `MsoDiagramType` before the loop.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Shape AddDiagram(Microsoft.Office.Core.MsoDiagramType Type, float Left, float Top, float Width, float Height) {
      Type = (Microsoft.Office.Core.MsoDiagramType)ExcelBandageBase.Unwrap(Type);
      Left = (float)ExcelBandageBase.Unwrap(Left);
      Top = (float)ExcelBandageBase.Unwrap(Top);
      Width = (float)ExcelBandageBase.Unwrap(Width);
      Height = (float)ExcelBandageBase.Unwrap(Height);
      uint retryCount = MAX_RETRIES;
      while (true) {
        try {
          return (Microsoft.Office.Interop.Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject.AddDiagram(Type, Left, Top, Width, Height));
        } catch (COMException COMException_variable) {
          if (COMException_variable.ErrorCode == VBA_E_IGNORE) {
            if (--retryCount == 0) {
              throw;
            }
            Thread.Sleep(RETRY_SLEEP_MILLISECONDS);
          } else {
            throw;
          }
        }
      };
    }
    /// <summary>
    /// Four float coordinates with no type selector, handled like `AddLine`. Each is unwrapped once
    /// before the retries.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Shape AddCanvas(float Left, float Top, float Width, float Height) {
      Left = (float)ExcelBandageBase.Unwrap(Left);
      Top = (float)ExcelBandageBase.Unwrap(Top);
      Width = (float)ExcelBandageBase.Unwrap(Width);
      Height = (float)ExcelBandageBase.Unwrap(Height);
      uint retryCount = MAX_RETRIES;
      while (true) {
        try {
          return (Microsoft.Office.Interop.Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject.AddCanvas(Left, Top, Width, Height));
        } catch (COMException COMException_variable) {
          if (COMException_variable.ErrorCode == VBA_E_IGNORE) {
            if (--retryCount == 0) {
              throw;
            }
            Thread.Sleep(RETRY_SLEEP_MILLISECONDS);
          } else {
            throw;
          }
        }
      };
    }
    /// <summary>
    /// Like `AddOLEObject`, all arguments are objects, so unwrapped values reach COM without casts.
    /// Only the returned shape is cast, after `Resolve`.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Shape AddChart(object XlChartType, object Left, object Top, object Width, object Height) {
      XlChartType = ExcelBandageBase.Unwrap(XlChartType);
      Left = ExcelBandageBase.Unwrap(Left);
      Top = ExcelBandageBase.Unwrap(Top);
      Width = ExcelBandageBase.Unwrap(Width);
      Height = ExcelBandageBase.Unwrap(Height);
      uint retryCount = MAX_RETRIES;
      while (true) {
        try {
          return (Microsoft.Office.Interop.Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject.AddChart(XlChartType, Left, Top, Width, Height));
        } catch (COMException COMException_variable) {
          if (COMException_variable.ErrorCode == VBA_E_IGNORE) {
            if (--retryCount == 0) {
              throw;
            }
            Thread.Sleep(RETRY_SLEEP_MILLISECONDS);
          } else {
            throw;
          }
        }
      };
    }
    /// <summary>
    /// Mixes one typed argument with object ones. `Layout` is cast back to `SmartArtLayout` after
    /// unwrapping, while the four position arguments pass through uncast.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Shape AddSmartArt(Microsoft.Office.Core.SmartArtLayout Layout, object Left, object Top, object Width, object Height) {
      Layout = (Microsoft.Office.Core.SmartArtLayout)ExcelBandageBase.Unwrap(Layout);
      Left = ExcelBandageBase.Unwrap(Left);
      Top = ExcelBandageBase.Unwrap(Top);
      Width = ExcelBandageBase.Unwrap(Width);
      Height = ExcelBandageBase.Unwrap(Height);
      uint retryCount = MAX_RETRIES;
      while (true) {
        try {
          return (Microsoft.Office.Interop.Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject.AddSmartArt(Layout, Left, Top, Width, Height));
        } catch (COMException COMException_variable) {
          if (COMException_variable.ErrorCode == VBA_E_IGNORE) {
            if (--retryCount == 0) {
              throw;
            }
            Thread.Sleep(RETRY_SLEEP_MILLISECONDS);
          } else {
            throw;
          }
        }
      };
    }
    /// <summary>
    /// Seven object arguments, each unwrapped once and passed in order to the wrapped `AddChart2`.
    /// None is cast, so none can throw `InvalidCastException` before the COM call.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Shape AddChart2(object Style, object XlChartType, object Left, object Top, object Width, object Height, object NewLayout) {
      Style = ExcelBandageBase.Unwrap(Style);
      XlChartType = ExcelBandageBase.Unwrap(XlChartType);
      Left = ExcelBandageBase.Unwrap(Left);
      Top = ExcelBandageBase.Unwrap(Top);
      Width = ExcelBandageBase.Unwrap(Width);
      Height = ExcelBandageBase.Unwrap(Height);
      NewLayout = ExcelBandageBase.Unwrap(NewLayout);
      uint retryCount = MAX_RETRIES;
      while (true) {
        try {
          return (Microsoft.Office.Interop.Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject.AddChart2(Style, XlChartType, Left, Top, Width, Height, NewLayout));
        } catch (COMException COMException_variable) {
          if (COMException_variable.ErrorCode == VBA_E_IGNORE) {
            if (--retryCount == 0) {
              throw;
            }
            Thread.Sleep(RETRY_SLEEP_MILLISECONDS);
          } else {
            throw;
          }
        }
      };
    }
    /// <summary>
    /// Same argument handling as `AddPicture`, plus a `Compress` enum unwrapped and cast back to
    /// `MsoPictureCompress` last. All eight values are fixed before the first of up to ten
    /// attempts.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Shape AddPicture2(string Filename, Microsoft.Office.Core.MsoTriState LinkToFile, Microsoft.Office.Core.MsoTriState SaveWithDocument, float Left, float Top, float Width, float Height, Microsoft.Office.Core.MsoPictureCompress Compress) {
      Filename = (string)ExcelBandageBase.Unwrap(Filename);
      LinkToFile = (Microsoft.Office.Core.MsoTriState)ExcelBandageBase.Unwrap(LinkToFile);
      SaveWithDocument = (Microsoft.Office.Core.MsoTriState)ExcelBandageBase.Unwrap(SaveWithDocument);
      Left = (float)ExcelBandageBase.Unwrap(Left);
      Top = (float)ExcelBandageBase.Unwrap(Top);
      Width = (float)ExcelBandageBase.Unwrap(Width);
      Height = (float)ExcelBandageBase.Unwrap(Height);
      Compress = (Microsoft.Office.Core.MsoPictureCompress)ExcelBandageBase.Unwrap(Compress);
      uint retryCount = MAX_RETRIES;
      while (true) {
        try {
          return (Microsoft.Office.Interop.Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject.AddPicture2(Filename, LinkToFile, SaveWithDocument, Left, Top, Width, Height, Compress));
        } catch (COMException COMException_variable) {
          if (COMException_variable.ErrorCode == VBA_E_IGNORE) {
            if (--retryCount == 0) {
              throw;
            }
            Thread.Sleep(RETRY_SLEEP_MILLISECONDS);
          } else {
            throw;
          }
        }
      };
    }
  }
}
