/*
 * Two adapters stand in front of Excel interop objects, an icon set collection and a top-ten
 * conditional format, and implement the same interop interfaces so callers can use them in place
 * of the raw objects. Each member forwards to the held wrappedObject inside a retry loop. A
 * COMException whose ErrorCode equals 0x800AC472 leads to a 50 ms sleep and another try, up to 10
 * attempts in all, while any other exception passes straight through. Returned values go through
 * the base class's Resolve before being cast, and object arguments go through Unwrap before they
 * reach Excel. WrappedObject must be set before any other member runs, because every member
 * dereferences it.
 */
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;
using Microsoft.Vbe.Interop;
using Microsoft.Vbe.Interop.Forms;
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

#pragma warning disable CA1416

namespace ExcelBandage {
  /// <summary>
  /// Adapter for an icon set collection, which can be enumerated and read by index, either through
  /// the indexer or through get_Item.
  /// </summary>
  public class BandagedIconSets : ExcelBandageBase, Excel.IconSets, System.Collections.IEnumerable {
    /// <summary>
    /// Holds the interop object that every member forwards to; it is null until WrappedObject is
    /// assigned.
    /// </summary>
    private Excel.IconSets wrappedObject;
    /// <summary>
    /// The setter casts, so assigning an object that is not an Excel.IconSets throws
    /// InvalidCastException, while assigning null is accepted.
    /// </summary>
    public override object WrappedObject { get => wrappedObject; set => wrappedObject = (Excel.IconSets)value; }

    /// <summary>
    /// Equals unwraps the argument first and GetHashCode uses the held object's hash, so two
    /// adapters around the same reference are equal and hash alike.
    /// </summary>
    public override bool Equals(object obj) { return wrappedObject.Equals(Unwrap(obj)); }
    public override int GetHashCode() { return wrappedObject.GetHashCode(); }

    /// <summary>
    /// An iterator, so nothing runs until the first MoveNext. It has no retry loop, so the listed
    /// COM error ends the enumeration at once. Each element passes through Resolve as it is
    /// produced.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator() {
      foreach (var item in wrappedObject) {
        yield return Resolve(item);
      }
    }

    public Excel.Application Application {
      get {
        // Worked trace of the counter: an attempt fails and count drops to 9, then a sleep
        // follows; this repeats until the tenth failure drops count to 0 and rethrows. That makes
        // 10 calls and at most 9 sleeps, 450 ms in total.
        uint count = 10;
        while (true) {
          try {
            return (Excel.Application) Resolve(wrappedObject.Application);
          } catch (COMException e) when ((uint) e.ErrorCode == 0x800AC472) {
            // The bare throw rethrows the caught exception with its original stack. The exception
            // filter means only the one named error code ever reaches this line.
            if (--count == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
        }
      }

    }

    public Excel.XlCreator Creator {
      get {
        uint count = 10;
        while (true) {
          try {
            return (Excel.XlCreator) Resolve(wrappedObject.Creator);
          } catch (COMException e) when ((uint) e.ErrorCode == 0x800AC472) {
            if (--count == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
        }
      }

    }

    public object Parent {
      get {
        uint count = 10;
        while (true) {
          try {
            return Resolve(wrappedObject.Parent);
          } catch (COMException e) when ((uint) e.ErrorCode == 0x800AC472) {
            if (--count == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
        }
      }

    }

    /// <summary>
    /// The raw value goes through Resolve and is then cast to int, so a result of another boxed
    /// type would fail at the cast rather than in Excel.
    /// </summary>
    public int Count {
      get {
        uint count = 10;
        while (true) {
          try {
            return (int) Resolve(wrappedObject.Count);
          } catch (COMException e) when ((uint) e.ErrorCode == 0x800AC472) {
            if (--count == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
        }
      }

    }

    /// <summary>
    /// Renames the indexer's metadata from the default Item. Without the rename the compiler would
    /// emit a get_Item accessor that clashes with the explicit get_Item method below.
    /// </summary>
    [System.Runtime.CompilerServices.IndexerName("IndexerName")]
    public object this[object Index] {
      get {
        // Unwrap runs once, before the loop, so every retry passes the same unwrapped index.
        Index = Unwrap(Index);
        uint count = 10;
        while (true) {
          try {
            return Resolve(wrappedObject[Index]);
          } catch (COMException e) when ((uint) e.ErrorCode == 0x800AC472) {
            if (--count == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
        }
      }

    }

    /// <summary>
    /// Same behavior as the indexer, but it calls the interop get_Item directly instead of the
    /// interop indexer.
    /// </summary>
    public object get_Item(object Index) {
      Index = Unwrap(Index);
      uint count = 10;
      while (true) {
        try {
          return Resolve(wrappedObject.get_Item(Index));
        } catch (COMException e) when ((uint) e.ErrorCode == 0x800AC472) {
          if (--count == 0) throw;
          System.Threading.Thread.Sleep(50);
        }
      }
    }
    /// <summary>
    /// Explicit interface member that forwards to the indexer, so it gets the indexer's Unwrap and
    /// retry behavior and does not add a second loop.
    /// </summary>
    object Excel.IconSets.get__Default(object Index) => this[Index];
  }

  /// <summary>
  /// Adapter for a top-ten conditional format rule. Every member, including the void methods and
  /// the setters, uses the same 10-attempt retry on the listed error code.
  /// </summary>
  public class BandagedTop10 : ExcelBandageBase, Excel.Top10 {
    private Excel.Top10 wrappedObject;
    /// <summary>
    /// Assigning an object that is not an Excel.Top10 throws InvalidCastException; assigning null
    /// is accepted.
    /// </summary>
    public override object WrappedObject { get => wrappedObject; set => wrappedObject = (Excel.Top10)value; }

    /// <summary>
    /// Equality and hashing both go to the held object, with the argument unwrapped first, so the
    /// two stay consistent.
    /// </summary>
    public override bool Equals(object obj) { return wrappedObject.Equals(Unwrap(obj)); }
    public override int GetHashCode() { return wrappedObject.GetHashCode(); }
    public void SetFirstPriority() {
      uint count = 10;
      while (true) {
        try {
          // For void calls the loop has no return value to end it, so the break after a successful
          // call is what exits; without it the call would repeat forever.
          wrappedObject.SetFirstPriority();
          break;
        } catch (COMException e) when ((uint) e.ErrorCode == 0x800AC472) {
          if (--count == 0) throw;
          System.Threading.Thread.Sleep(50);
        }
      }
    }

    public void SetLastPriority() {
      uint count = 10;
      while (true) {
        try {
          wrappedObject.SetLastPriority();
          break;
        } catch (COMException e) when ((uint) e.ErrorCode == 0x800AC472) {
          if (--count == 0) throw;
          System.Threading.Thread.Sleep(50);
        }
      }
    }

    public void Delete() {
      uint count = 10;
      while (true) {
        try {
          // If Delete succeeds, the held reference stays in wrappedObject. Later members still
          // call into that object.
          wrappedObject.Delete();
          break;
        } catch (COMException e) when ((uint) e.ErrorCode == 0x800AC472) {
          if (--count == 0) throw;
          System.Threading.Thread.Sleep(50);
        }
      }
    }

    public void ModifyAppliesToRange(Excel.Range Range) {
      // Unwrap runs once before the loop, and its result is cast back to Excel.Range. If Unwrap
      // returned some other type, the cast would throw InvalidCastException before Excel is
      // called.
      Range = (Excel.Range) Unwrap(Range);
      uint count = 10;
      while (true) {
        try {
          wrappedObject.ModifyAppliesToRange(Range);
          break;
        } catch (COMException e) when ((uint) e.ErrorCode == 0x800AC472) {
          if (--count == 0) throw;
          System.Threading.Thread.Sleep(50);
        }
      }
    }

    public Excel.Application Application {
      get {
        uint count = 10;
        while (true) {
          try {
            return (Excel.Application) Resolve(wrappedObject.Application);
          } catch (COMException e) when ((uint) e.ErrorCode == 0x800AC472) {
            if (--count == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
        }
      }

    }

    public Excel.XlCreator Creator {
      get {
        uint count = 10;
        while (true) {
          try {
            return (Excel.XlCreator) Resolve(wrappedObject.Creator);
          } catch (COMException e) when ((uint) e.ErrorCode == 0x800AC472) {
            if (--count == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
        }
      }

    }

    public object Parent {
      get {
        uint count = 10;
        while (true) {
          try {
            return Resolve(wrappedObject.Parent);
          } catch (COMException e) when ((uint) e.ErrorCode == 0x800AC472) {
            if (--count == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
        }
      }

    }

    public int Priority {
      get {
        uint count = 10;
        while (true) {
          try {
            return (int) Resolve(wrappedObject.Priority);
          } catch (COMException e) when ((uint) e.ErrorCode == 0x800AC472) {
            if (--count == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
        }
      }

      // Setters send value straight to the interop property without Unwrap and retry it unchanged.
      // The break ends the loop after the first assignment that does not throw.
      set {
        uint count = 10;
        while (true) {
          try {
            wrappedObject.Priority = value;
            break;
          } catch (COMException e) when ((uint) e.ErrorCode == 0x800AC472) {
            if (--count == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
        }
      }

    }

    public bool StopIfTrue {
      get {
        uint count = 10;
        while (true) {
          try {
            return (bool) Resolve(wrappedObject.StopIfTrue);
          } catch (COMException e) when ((uint) e.ErrorCode == 0x800AC472) {
            if (--count == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
        }
      }

      set {
        uint count = 10;
        while (true) {
          try {
            wrappedObject.StopIfTrue = value;
            break;
          } catch (COMException e) when ((uint) e.ErrorCode == 0x800AC472) {
            if (--count == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
        }
      }

    }

    public Excel.Range AppliesTo {
      get {
        uint count = 10;
        while (true) {
          try {
            return (Excel.Range) Resolve(wrappedObject.AppliesTo);
          } catch (COMException e) when ((uint) e.ErrorCode == 0x800AC472) {
            if (--count == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
        }
      }

    }

    public Excel.XlTopBottom TopBottom {
      get {
        uint count = 10;
        while (true) {
          try {
            return (Excel.XlTopBottom) Resolve(wrappedObject.TopBottom);
          } catch (COMException e) when ((uint) e.ErrorCode == 0x800AC472) {
            if (--count == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
        }
      }

      set {
        uint count = 10;
        while (true) {
          try {
            wrappedObject.TopBottom = value;
            break;
          } catch (COMException e) when ((uint) e.ErrorCode == 0x800AC472) {
            if (--count == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
        }
      }

    }

    public int Rank {
      // Getters and setters each keep their own counter, so a read followed by a write may take up
      // to 10 attempts apiece.
      get {
        uint count = 10;
        while (true) {
          try {
            return (int) Resolve(wrappedObject.Rank);
          } catch (COMException e) when ((uint) e.ErrorCode == 0x800AC472) {
            if (--count == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
        }
      }

      set {
        uint count = 10;
        while (true) {
          try {
            wrappedObject.Rank = value;
            break;
          } catch (COMException e) when ((uint) e.ErrorCode == 0x800AC472) {
            if (--count == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
        }
      }

    }

    public bool Percent {
      get {
        uint count = 10;
        while (true) {
          try {
            return (bool) Resolve(wrappedObject.Percent);
          } catch (COMException e) when ((uint) e.ErrorCode == 0x800AC472) {
            if (--count == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
        }
      }

      set {
        uint count = 10;
        while (true) {
          try {
            wrappedObject.Percent = value;
            break;
          } catch (COMException e) when ((uint) e.ErrorCode == 0x800AC472) {
            if (--count == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
        }
      }

    }

    public Excel.Interior Interior {
      get {
        uint count = 10;
        while (true) {
          try {
            return (Excel.Interior) Resolve(wrappedObject.Interior);
          } catch (COMException e) when ((uint) e.ErrorCode == 0x800AC472) {
            if (--count == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
        }
      }

    }

    public Excel.Borders Borders {
      get {
        uint count = 10;
        while (true) {
          try {
            return (Excel.Borders) Resolve(wrappedObject.Borders);
          } catch (COMException e) when ((uint) e.ErrorCode == 0x800AC472) {
            if (--count == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
        }
      }

    }

    public Excel.Font Font {
      get {
        uint count = 10;
        while (true) {
          try {
            return (Excel.Font) Resolve(wrappedObject.Font);
          } catch (COMException e) when ((uint) e.ErrorCode == 0x800AC472) {
            if (--count == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
        }
      }

    }

    public int Type {
      get {
        uint count = 10;
        while (true) {
          try {
            return (int) Resolve(wrappedObject.Type);
          } catch (COMException e) when ((uint) e.ErrorCode == 0x800AC472) {
            if (--count == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
        }
      }

    }

    /// <summary>
    /// NumberFormat is typed object, so the getter returns whatever Resolve produces, with no cast.
    /// </summary>
    public object NumberFormat {
      get {
        uint count = 10;
        while (true) {
          try {
            return Resolve(wrappedObject.NumberFormat);
          } catch (COMException e) when ((uint) e.ErrorCode == 0x800AC472) {
            if (--count == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
        }
      }

      set {
        uint count = 10;
        while (true) {
          try {
            // The assigned object goes to Excel as given; unlike ModifyAppliesToRange and the
            // indexer, nothing here unwraps it first.
            wrappedObject.NumberFormat = value;
            break;
          } catch (COMException e) when ((uint) e.ErrorCode == 0x800AC472) {
            if (--count == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
        }
      }

    }

    public bool PTCondition {
      get {
        uint count = 10;
        while (true) {
          try {
            return (bool) Resolve(wrappedObject.PTCondition);
          } catch (COMException e) when ((uint) e.ErrorCode == 0x800AC472) {
            if (--count == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
        }
      }

    }

    /// <summary>
    /// The enum comes back boxed from Resolve and is cast to XlPivotConditionScope. The setter
    /// passes the enum value through unchanged.
    /// </summary>
    public Excel.XlPivotConditionScope ScopeType {
      get {
        uint count = 10;
        while (true) {
          try {
            return (Excel.XlPivotConditionScope) Resolve(wrappedObject.ScopeType);
          } catch (COMException e) when ((uint) e.ErrorCode == 0x800AC472) {
            if (--count == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
        }
      }

      set {
        uint count = 10;
        while (true) {
          try {
            wrappedObject.ScopeType = value;
            break;
          } catch (COMException e) when ((uint) e.ErrorCode == 0x800AC472) {
            if (--count == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
        }
      }

    }

    /// <summary>
    /// Same pattern as ScopeType: a read casts the resolved value to XlCalcFor, and a write assigns
    /// the enum and breaks on the first success.
    /// </summary>
    public Excel.XlCalcFor CalcFor {
      get {
        uint count = 10;
        while (true) {
          try {
            return (Excel.XlCalcFor) Resolve(wrappedObject.CalcFor);
          } catch (COMException e) when ((uint) e.ErrorCode == 0x800AC472) {
            if (--count == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
        }
      }

      set {
        uint count = 10;
        while (true) {
          try {
            wrappedObject.CalcFor = value;
            break;
          } catch (COMException e) when ((uint) e.ErrorCode == 0x800AC472) {
            if (--count == 0) throw;
            System.Threading.Thread.Sleep(50);
          }
        }
      }

    }

  }

}
