/*
 * Wraps an Excel interop CubeField so that each call made through the CubeField interface goes to
 * the inner object in wrappedObject and is retried when it fails with one particular COM error
 * code. Every method, getter and setter runs the same loop. A local counter starts at 10. A
 * COMException with ErrorCode -2146777998 sleeps 50 ms and tries again, while any other exception,
 * or the tenth matching failure, is rethrown. Method arguments pass through
 * ExcelBandageBase.Unwrap first, and getter results pass through ExcelBandageBase.Resolve before
 * being cast. WrappedObject must be set before any other member is used.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
  /// <summary>
  /// Implements the interop CubeField interface itself, so an instance can be handed to code that
  /// expects a CubeField. The retry counter is a local in each member, so no retry state is shared
  /// between calls, and each call gets its own budget of ten attempts.
  /// </summary>
  public class BandagedCubeField : ExcelBandageBase, CubeField
  {
    /// <summary>
    /// The inner interop object that every member forwards to. It is assigned only through the
    /// WrappedObject setter and stays null until that setter runs.
    /// </summary>
    private CubeField wrappedObject;

    /// <summary>
    /// Overrides the base class member: the getter returns the field as a plain object and the
    /// setter casts the incoming value back to CubeField.
    /// </summary>
    public override object WrappedObject
    {
      get
      {
        return wrappedObject;
      }
      set
      {
        // The cast throws InvalidCastException for a value that does not implement CubeField,
        // leaving the field unchanged. A null value passes the cast and is stored.
        wrappedObject = (CubeField)value;
      }
    }

    /// <summary>
    /// Equality is decided by the inner object's Equals after the other operand passes through
    /// ExcelBandageBase.Unwrap. Unlike the interface members, this call is not retried, and it
    /// throws NullReferenceException while wrappedObject is still null.
    /// </summary>
    public override bool Equals(object obj)
    {
      return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
    }

    /// <summary>
    /// Returns the inner object's hash code so it stays consistent with Equals above, which also
    /// defers to the inner object. Like Equals, it has no retry loop.
    /// </summary>
    public override int GetHashCode()
    {
      return this.wrappedObject.GetHashCode();
    }

    public void AddMemberPropertyField(string Property, object PropertyOrder)
    {
      // Arguments are unwrapped once, before the loop, so every retry passes the same values. The
      // Unwrap result is cast back to string, and that cast throws if Unwrap returns something
      // else.
      Property = (string)ExcelBandageBase.Unwrap((object)Property);
      PropertyOrder = (object)ExcelBandageBase.Unwrap((object)PropertyOrder);
      // The counter is decremented before it is tested, so the call runs at most 10 times with up
      // to 9 sleeps between attempts.
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject.AddMemberPropertyField(Property, PropertyOrder);
        }
        catch (COMException ex)
        {
          // Only this one error code is retried. Any other COMException, and any exception of
          // another type (which the catch does not match), leaves the method at once.
          if (ex.ErrorCode == -2146777998)
          {
            // Worked trace: failures one to nine bring the counter from 9 down to 1, each followed
            // by a 50 ms sleep, so up to 450 ms is spent sleeping. The tenth failure makes it 0
            // and falls through to the rethrow.
            if ((num = num - 1U) != 0U)
            {
              // Thread.Sleep blocks the calling thread for the whole 50 ms wait.
              Thread.Sleep(50);
              continue;
            }
            // The bare throw rethrows the caught COMException with its original stack trace, so
            // the caller sees the error from the last attempt.
            throw;
          }
          else
            throw;
        }
        // Reached only when the call returned without throwing. Without this break, while (true)
        // would call the method again forever.
        break;
      }
    }

    /// <summary>
    /// Takes no arguments, so nothing is unwrapped. Otherwise it follows the same loop as
    /// AddMemberPropertyField, and a call that returns normally ends it through the break below.
    /// </summary>
    public void Delete()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject.Delete();
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((num = num - 1U) != 0U)
            {
              Thread.Sleep(50);
              continue;
            }
            throw;
          }
          else
            throw;
        }
        break;
      }
    }

    /// <summary>
    /// Same as AddMemberPropertyField with one more argument. The two object arguments keep their
    /// object type after Unwrap, so only the string cast can fail here.
    /// </summary>
    public void AddMemberPropertyFieldEx(
      string Property,
      object PropertyOrder,
      object PropertyDisplayedIn)
    {
      // Property is cast back to string after Unwrap, which throws InvalidCastException if Unwrap
      // hands back a non-string. A null passes the cast.
      Property = (string)ExcelBandageBase.Unwrap((object)Property);
      PropertyOrder = (object)ExcelBandageBase.Unwrap((object)PropertyOrder);
      PropertyDisplayedIn = (object)ExcelBandageBase.Unwrap((object)PropertyDisplayedIn);
      uint num = 10;
      while (true)
      {
        try
        {
          // Each retry repeats the whole call with the same three arguments as unwrapped above.
          this.wrappedObject.AddMemberPropertyFieldEx(Property, PropertyOrder, PropertyDisplayedIn);
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((num = num - 1U) != 0U)
            {
              Thread.Sleep(50);
              continue;
            }
            throw;
          }
          else
            throw;
        }
        break;
      }
    }

    /// <summary>
    /// Argument-free forwarder with the same retry loop. The attempt count and the 50 ms pause are
    /// literals repeated in every member rather than shared, so changing the policy means editing
    /// every copy.
    /// </summary>
    public void ClearManualFilter()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject.ClearManualFilter();
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((num = num - 1U) != 0U)
            {
              Thread.Sleep(50);
              continue;
            }
            throw;
          }
          else
            throw;
        }
        break;
      }
    }

    /// <summary>
    /// Forwards CreatePivotFields with the same loop. A call that succeeds on its last allowed
    /// attempt, after nine matching failures, still completes normally through the break.
    /// </summary>
    public void CreatePivotFields()
    {
      uint num = 10;
      while (true)
      {
        try
        {
          this.wrappedObject.CreatePivotFields();
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((num = num - 1U) != 0U)
            {
              Thread.Sleep(50);
              continue;
            }
            throw;
          }
          else
            throw;
        }
        break;
      }
    }

    /// <summary>
    /// Getters have no break: the return inside the try ends the loop on success, and on a matching
    /// error, continue restarts the try. A cast failure is an InvalidCastException, which the catch
    /// does not take, so it is never retried.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Application Application
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            // Application is already a reference type, so it goes to Resolve without the (object)
            // conversion used by the enum and primitive getters below.
            return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
        }
      }
    }

    public XlCreator Creator
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            // The enum value is boxed by the (object) conversion, handed to Resolve, and unboxed
            // by the cast. The unboxing throws if Resolve returns an object that cannot be unboxed
            // to XlCreator.
            return (XlCreator)ExcelBandageBase.Resolve((object)this.wrappedObject.Creator);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// This is the only getter whose result is returned as object with no cast, so whatever Resolve
    /// produces reaches the caller unchanged, and no InvalidCastException can come from this
    /// member.
    /// </summary>
    public object Parent
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return ExcelBandageBase.Resolve((object)this.wrappedObject.Parent);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-only enum getter. Nothing is cached, so each read goes back to the inner object and may
    /// trigger its own retries.
    /// </summary>
    public XlCubeFieldType CubeFieldType
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (XlCubeFieldType)ExcelBandageBase.Resolve((object)this.wrappedObject.CubeFieldType);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-only string getter. The string cast accepts null, so a null from Resolve reaches the
    /// caller as null rather than throwing.
    /// </summary>
    public string _Caption
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (string)ExcelBandageBase.Resolve((object)this.wrappedObject._Caption);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Nothing is cached: two reads make two calls to the inner object, and each has its own
    /// ten-attempt budget.
    /// </summary>
    public string Name
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (string)ExcelBandageBase.Resolve((object)this.wrappedObject.Name);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-only like Name. The result passes through Resolve and a string cast, which throws
    /// InvalidCastException if Resolve returns a non-string.
    /// </summary>
    public string Value
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (string)ExcelBandageBase.Resolve((object)this.wrappedObject.Value);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-write property. The getter and setter each have their own loop and counter, so a read
    /// that used up its retries does not reduce the budget of a following write.
    /// </summary>
    public XlPivotFieldOrientation Orientation
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (XlPivotFieldOrientation)ExcelBandageBase.Resolve((object)this.wrappedObject.Orientation);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
        }
      }
      // Setters assign value to the inner object directly, without Unwrap, unlike the method
      // arguments above. The break after the try ends the loop once the assignment does not throw.
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject.Orientation = value;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
          break;
        }
      }
    }

    /// <summary>
    /// The int getter unboxes the Resolve result, so a null from Resolve would throw
    /// NullReferenceException rather than yield zero.
    /// </summary>
    public int Position
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (int)ExcelBandageBase.Resolve((object)this.wrappedObject.Position);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
        }
      }
      // A matching error on assignment repeats the same assignment of value after 50 ms, up to ten
      // assignments in all.
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject.Position = value;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
          break;
        }
      }
    }

    /// <summary>
    /// Read-only getter for a reference-typed object. It is passed to Resolve as it is and cast to
    /// TreeviewControl, and a null result passes the cast.
    /// </summary>
    public TreeviewControl TreeviewControl
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (TreeviewControl)ExcelBandageBase.Resolve(this.wrappedObject.TreeviewControl);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Boolean getter and setter. The getter unboxes the Resolve result to bool, so a non-bool or
    /// null result throws and is not retried, because the catch takes only COMException.
    /// </summary>
    public bool DragToColumn
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (bool)ExcelBandageBase.Resolve((object)this.wrappedObject.DragToColumn);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
        }
      }
      // value is a bool assigned straight to the inner object. A COMException with any other code
      // is rethrown on the first failure.
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject.DragToColumn = value;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
          break;
        }
      }
    }

    /// <summary>
    /// Same shape as DragToColumn. The setter's counter starts fresh at 10 on each assignment, so
    /// repeated writes never share a budget.
    /// </summary>
    public bool DragToHide
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (bool)ExcelBandageBase.Resolve((object)this.wrappedObject.DragToHide);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
        }
      }
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject.DragToHide = value;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
          break;
        }
      }
    }

    /// <summary>
    /// Follows the boolean pattern above. A read whose tenth attempt still fails with the retried
    /// code rethrows that COMException after 450 ms of sleeping.
    /// </summary>
    public bool DragToPage
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (bool)ExcelBandageBase.Resolve((object)this.wrappedObject.DragToPage);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
        }
      }
      // The break sits after the try/catch, so it is reached only when the assignment returned. A
      // continue from the catch skips it and retries.
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject.DragToPage = value;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
          break;
        }
      }
    }

    /// <summary>
    /// Boolean read-write forwarder whose two accessors mirror DragToColumn line for line, so a
    /// change to the retry policy must be made in both accessors.
    /// </summary>
    public bool DragToRow
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (bool)ExcelBandageBase.Resolve((object)this.wrappedObject.DragToRow);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
        }
      }
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject.DragToRow = value;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
          break;
        }
      }
    }

    /// <summary>
    /// Another boolean forwarder. Both accessors block the calling thread in Thread.Sleep while
    /// retrying, so one access can stall for up to 450 ms before it returns or rethrows.
    /// </summary>
    public bool DragToData
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (bool)ExcelBandageBase.Resolve((object)this.wrappedObject.DragToData);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
        }
      }
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject.DragToData = value;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
          break;
        }
      }
    }

    /// <summary>
    /// Integer read-write forwarder. The setter passes value unchanged, and no range check is made
    /// here, so any limit is left to the inner object.
    /// </summary>
    public int HiddenLevels
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (int)ExcelBandageBase.Resolve((object)this.wrappedObject.HiddenLevels);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
        }
      }
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject.HiddenLevels = value;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
          break;
        }
      }
    }

    /// <summary>
    /// Read-only boolean. The value comes from the inner object on every read and is unboxed to
    /// bool after Resolve.
    /// </summary>
    public bool HasMemberProperties
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (bool)ExcelBandageBase.Resolve((object)this.wrappedObject.HasMemberProperties);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Enum read-write forwarder. The setter assigns value without checking that it is a defined
    /// member of XlLayoutFormType, leaving that to the inner object.
    /// </summary>
    public XlLayoutFormType LayoutForm
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (XlLayoutFormType)ExcelBandageBase.Resolve((object)this.wrappedObject.LayoutForm);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
        }
      }
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject.LayoutForm = value;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
          break;
        }
      }
    }

    /// <summary>
    /// Returns the inner object's PivotFields after Resolve and a cast to PivotFields. The
    /// collection is fetched anew on each read rather than stored in this wrapper.
    /// </summary>
    public PivotFields PivotFields
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (PivotFields)ExcelBandageBase.Resolve(this.wrappedObject.PivotFields);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Boolean read-write forwarder using the same per-accessor counter of 10 and the 50 ms pause.
    /// </summary>
    public bool EnableMultiplePageItems
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (bool)ExcelBandageBase.Resolve((object)this.wrappedObject.EnableMultiplePageItems);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
        }
      }
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject.EnableMultiplePageItems = value;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
          break;
        }
      }
    }

    /// <summary>
    /// The getter unboxes the Resolve result to XlSubtototalLocationType, and the setter assigns
    /// value to the inner property directly.
    /// </summary>
    public XlSubtototalLocationType LayoutSubtotalLocation
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (XlSubtototalLocationType)ExcelBandageBase.Resolve((object)this.wrappedObject.LayoutSubtotalLocation);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
        }
      }
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject.LayoutSubtotalLocation = value;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
          break;
        }
      }
    }

    /// <summary>
    /// Boolean read-write forwarder. A write that uses up its retries leaves the inner object in
    /// whatever state it reached, since no rollback is attempted here.
    /// </summary>
    public bool ShowInFieldList
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (bool)ExcelBandageBase.Resolve((object)this.wrappedObject.ShowInFieldList);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
        }
      }
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject.ShowInFieldList = value;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
          break;
        }
      }
    }

    /// <summary>
    /// Reads and writes are independent calls, so a write followed by a read makes two calls to the
    /// inner object, each retried on its own.
    /// </summary>
    public bool IncludeNewItemsInFilter
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (bool)ExcelBandageBase.Resolve((object)this.wrappedObject.IncludeNewItemsInFilter);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
        }
      }
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject.IncludeNewItemsInFilter = value;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
          break;
        }
      }
    }

    /// <summary>
    /// Read-only enum getter. The boxed value goes through Resolve and is unboxed to
    /// XlCubeFieldSubType.
    /// </summary>
    public XlCubeFieldSubType CubeFieldSubType
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (XlCubeFieldSubType)ExcelBandageBase.Resolve((object)this.wrappedObject.CubeFieldSubType);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-only boolean getter following the same retry loop as the other getters.
    /// </summary>
    public bool AllItemsVisible
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (bool)ExcelBandageBase.Resolve((object)this.wrappedObject.AllItemsVisible);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// String read-write forwarder. The setter passes value as given, including null or an empty
    /// string, to the inner property without any check here.
    /// </summary>
    public string CurrentPageName
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (string)ExcelBandageBase.Resolve((object)this.wrappedObject.CurrentPageName);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
        }
      }
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject.CurrentPageName = value;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
          break;
        }
      }
    }

    /// <summary>
    /// Read-only boolean getter. The result is unboxed to bool after Resolve.
    /// </summary>
    public bool IsDate
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (bool)ExcelBandageBase.Resolve((object)this.wrappedObject.IsDate);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
        }
      }
    }

    /// <summary>
    /// Read-write string, separate from the read-only _Caption getter above. Each accessor reads or
    /// writes its own property on the inner object.
    /// </summary>
    public string Caption
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (string)ExcelBandageBase.Resolve((object)this.wrappedObject.Caption);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
        }
      }
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject.Caption = value;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
          break;
        }
      }
    }

    /// <summary>
    /// Boolean read-write forwarder with the usual loop in both accessors.
    /// </summary>
    public bool FlattenHierarchies
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (bool)ExcelBandageBase.Resolve((object)this.wrappedObject.FlattenHierarchies);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
        }
      }
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject.FlattenHierarchies = value;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
          break;
        }
      }
    }

    /// <summary>
    /// Last boolean read-write forwarder. As everywhere in this class, only a COMException with the
    /// one retried code is caught, so the setter rethrows anything else on the first failure.
    /// </summary>
    public bool HierarchizeDistinct
    {
      get
      {
        uint num = 10;
        while (true)
        {
          try
          {
            return (bool)ExcelBandageBase.Resolve((object)this.wrappedObject.HierarchizeDistinct);
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
        }
      }
      set
      {
        uint num = 10;
        while (true)
        {
          try
          {
            this.wrappedObject.HierarchizeDistinct = value;
          }
          catch (COMException ex)
          {
            if (ex.ErrorCode == -2146777998)
            {
              if ((num = num - 1U) != 0U)
              {
                Thread.Sleep(50);
                continue;
              }
              throw;
            }
            else
              throw;
          }
          break;
        }
      }
    }
  }
}
