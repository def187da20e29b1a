/*
 * Wraps one Excel pivot-field COM object behind the IPivotField interface and forwards its members
 * to it, adding a retry when a call fails with one particular COM error code. Each forwarding
 * member takes the same path: method arguments pass through the base class's Unwrap (property
 * setters assign value directly), the wrapped object is called, and any returned value passes
 * through Resolve before being cast to the interface's declared type. A local counter starting at
 * 10 allows up to ten attempts with a 50 ms sleep between them, and the tenth failure rethrows the
 * original exception. Any other exception reaches the caller on the first attempt. The only state
 * is the wrapped object, set through the overridden WrappedObject property.
 */
using System;
using Microsoft.Office.Interop.Excel;
namespace ExcelBandage
{
  /// <summary>
  /// Because the class implements IPivotField itself, a wrapper can stand wherever interop code
  /// expects that interface: callers see the same members, with only the retry added around each
  /// call. Equality and hash code come from the wrapped object rather than from the wrapper
  /// instance. Unwrap and Resolve, used throughout, come from ExcelBandageBase.
  /// </summary>
  public class BandagedIPivotField : ExcelBandageBase, Microsoft.Office.Interop.Excel.IPivotField
  {
    /// <summary>
    /// Must be set through WrappedObject before any other member is used. Every other member
    /// dereferences this field directly, so a null here surfaces as a NullReferenceException on the
    /// first call, outside any retry.
    /// </summary>
    private IPivotField wrappedObject;
    /// <summary>
    /// The setter casts to IPivotField, so assigning an object that does not implement it throws
    /// InvalidCastException at assignment time rather than on first use; assigning null stores
    /// null. The getter hands back the same reference typed as object.
    /// </summary>
    public override object WrappedObject { get => wrappedObject; set => wrappedObject=(IPivotField)value; }
    /// <summary>
    /// Compares the wrapped object with Unwrap(obj), not with obj itself, so the wrapped COM
    /// object's own Equals decides the result for whatever Unwrap returns. The wrapper's identity
    /// plays no part in the comparison.
    /// </summary>
    public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));
    /// <summary>
    /// Hash code is taken from the wrapped object to match Equals above, which also compares
    /// through the wrapped object; the pair stays consistent as long as the wrapped object's own
    /// Equals and GetHashCode agree.
    /// </summary>
    public override int GetHashCode() => wrappedObject.GetHashCode();
      /// <summary>
      /// Item goes through Unwrap and is cast back to string before the loop, so if Unwrap returned
      /// something other than a string the InvalidCastException is thrown once, before any COM call
      /// and without using up retries. ClearList is forwarded untyped.
      /// </summary>
      public void AddPageItem (string Item, object ClearList) 
        {
          Item = (string)Unwrap(Item);
            ClearList = Unwrap(ClearList);
          // Retry budget for this call only. On the matched error the counter is decremented
          // before the test, so it runs 10→9 (sleep), 9→8 (sleep) … 2→1 (sleep), then 1→0 and
          // rethrow: ten calls to AddPageItem and nine 50 ms sleeps, about 450 ms of waiting
          // before the caller sees the exception. Because the throw happens exactly at zero, the
          // unsigned counter never wraps around.
          uint  i = 10;
          do
          {
            try{
              // Each attempt repeats the whole call with the same, already unwrapped arguments;
              // break leaves the loop after the first attempt that returns without throwing.
              wrappedObject.AddPageItem(Item, ClearList);
              break;
            }
            catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
          } while (true);
        }
      /// <summary>
      /// One-argument form of the same pattern. Field is cast to string after Unwrap; if Unwrap
      /// returns null, the string cast lets it through and null is what the wrapped object
      /// receives.
      /// </summary>
      public void DrillTo (string Field) 
        {
          Field = (string)Unwrap(Field);
          // A fresh counter is created on every call, so a call that needed nine retries does not
          // shorten the budget of the next one; no retry state is kept on the instance.
          uint  i = 10;
          do
          {
            try{
              // The catch filter tests ErrorCode, so a COMException carrying any other code, or
              // any non-COM exception, is not caught and propagates on this first attempt without
              // a sleep.
              wrappedObject.DrillTo(Field);
              break;
            }
            catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
          } while (true);
        }
      /// <summary>
      /// Takes no arguments, so nothing is unwrapped and only the COM call sits inside the retry
      /// loop.
      /// </summary>
      public void ClearManualFilter () 
        {
          
          uint  i = 10;
          do
          {
            try{
              // With no arguments the retried call is identical each time; the loop only waits and
              // asks again.
              wrappedObject.ClearManualFilter();
              break;
            }
            catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
          } while (true);
        }
      /// <summary>
      /// On the tenth matched failure the exception is rethrown with a bare throw, so the caller
      /// gets the original COMException with its original stack trace, not a new exception.
      /// </summary>
      public void ClearAllFilters () 
        {
          
          uint  i = 10;
          do
          {
            try{
              // The same single call is repeated on each attempt; nothing before it needs to be
              // redone.
              wrappedObject.ClearAllFilters();
              break;
            }
            catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
          } while (true);
        }
      /// <summary>
      /// The Thread.Sleep between attempts blocks the calling thread, so when the matched error
      /// keeps recurring this call can hold that thread for about 450 ms before it throws.
      /// </summary>
      public void ClearValueFilters () 
        {
          
          uint  i = 10;
          do
          {
            try{
              wrappedObject.ClearValueFilters();
              break;
            }
            catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
          } while (true);
        }
      /// <summary>
      /// Same shape as the other filter-clearing methods: no arguments, ten attempts, 50 ms between
      /// them.
      /// </summary>
      public void ClearLabelFilters () 
        {
          
          uint  i = 10;
          do
          {
            try{
              wrappedObject.ClearLabelFilters();
              break;
            }
            catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
          } while (true);
        }
      /// <summary>
      /// All four arguments go through Unwrap before the loop. The (int) cast on Order requires
      /// Unwrap to give back a boxed int: any other boxed type throws InvalidCastException and null
      /// throws NullReferenceException, both before the first COM call. Field is cast to string,
      /// while PivotLine and CustomSubtotal stay untyped objects.
      /// </summary>
      public void AutoSortEx (int Order, string Field, object PivotLine, object CustomSubtotal) 
        {
          Order = (int)Unwrap(Order);
            Field = (string)Unwrap(Field);
            PivotLine = Unwrap(PivotLine);
            CustomSubtotal = Unwrap(CustomSubtotal);
          // The converted values are computed once, so every retry sends Excel exactly the same
          // four arguments.
          uint  i = 10;
          do
          {
            try{
              wrappedObject.AutoSortEx(Order, Field, PivotLine, CustomSubtotal);
              break;
            }
            catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
          } while (true);
        }
      /// <summary>
      /// Index is unwrapped once and reused on every attempt. The Resolve result is returned uncast
      /// as object, so whatever Resolve produces, including null, reaches the caller.
      /// </summary>
      public object PivotItems (object Index) 
        {
          Index = Unwrap(Index);
          uint  i = 10;
          do
          {
            try{
              // Resolve runs inside the try, so a COMException with the matched code raised by
              // Resolve also triggers another attempt, and that attempt calls PivotItems on the
              // wrapped object again, not just Resolve.
              return Resolve(wrappedObject.PivotItems(Index));
            }
            catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
          } while (true);
        }
      /// <summary>
      /// The cast to CalculatedItems also sits inside the try, but an InvalidCastException is not a
      /// COMException, so a Resolve result of the wrong type propagates at once; a null result
      /// casts to null and is returned.
      /// </summary>
      public Microsoft.Office.Interop.Excel.CalculatedItems CalculatedItems () 
        {
          
          uint  i = 10;
          do
          {
            try{
              return (Microsoft.Office.Interop.Excel.CalculatedItems)Resolve(wrappedObject.CalculatedItems());
            }
            catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
          } while (true);
        }
      /// <summary>
      /// Forwards Delete with retry. On the matched error Delete is invoked again on the same
      /// wrapped object, and after it succeeds the wrapper keeps the reference, so later calls on
      /// this wrapper still go to that object.
      /// </summary>
      public void Delete () 
        {
          
          uint  i = 10;
          do
          {
            try{
              wrappedObject.Delete();
              break;
            }
            catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
          } while (true);
        }
      /// <summary>
      /// Two-argument form of AutoSortEx: Order is unboxed and Field cast to string before the
      /// loop, with the same conversion failures happening before any COM call.
      /// </summary>
      public void AutoSort (int Order, string Field) 
        {
          Order = (int)Unwrap(Order);
            Field = (string)Unwrap(Field);
          uint  i = 10;
          do
          {
            try{
              wrappedObject.AutoSort(Order, Field);
              break;
            }
            catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
          } while (true);
        }
      /// <summary>
      /// Type, Range and Count are each unboxed from Unwrap's result and Field is cast to string;
      /// all four conversions finish before the first attempt, so a conversion failure never
      /// consumes retries and never sleeps.
      /// </summary>
      public void AutoShow (int Type, int Range, int Count, string Field) 
        {
          Type = (int)Unwrap(Type);
            Range = (int)Unwrap(Range);
            Count = (int)Unwrap(Count);
            Field = (string)Unwrap(Field);
          // Budget is the same ten attempts for this four-argument call as for the argument-free
          // ones; the number of arguments does not change the retry count.
          uint  i = 10;
          do
          {
            try{
              wrappedObject.AutoShow(Type, Range, Count, Field);
              break;
            }
            catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
          } while (true);
        }
      
        /// <summary>
        /// Read-only property. The getter writes the loop as while (true) instead of do … while,
        /// which has the same effect here. The Resolve result is cast to Application, so null
        /// passes through and an object of another type throws InvalidCastException without retry.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application {
          get 
          {
            // Property getters use the same counter rule as the methods: ten attempts, nine
            // sleeps, rethrow on the tenth matched failure.
            uint  i = 10;
            while (true) 
            {
              try{
                // Returning from inside the try ends the loop, so no break is needed in getters.
                return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// XlCreator is an enum, so this cast unboxes Resolve's result: null throws
        /// NullReferenceException and an unrelated boxed type throws InvalidCastException, neither
        /// of which is retried.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Returns whatever Resolve gives for the parent without a cast, so unlike the typed
        /// getters this one cannot fail with InvalidCastException.
        /// </summary>
        public object Parent {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return Resolve(wrappedObject.Parent);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Read-write. The getter unboxes to XlPivotFieldCalculation under the same rules as
        /// Creator.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlPivotFieldCalculation Calculation {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (Microsoft.Office.Interop.Excel.XlPivotFieldCalculation)Resolve(wrappedObject.Calculation);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          // Setters retry the assignment itself: the same value is assigned on each attempt, and
          // break leaves the loop after the first assignment that does not throw. value is not
          // passed through Unwrap.
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                // If the wrapped object rejects the value with a different error code, the
                // exception leaves the setter on this first attempt.
                wrappedObject.Calculation=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Cast to the interop PivotField type, so callers receive whatever object Resolve produces
        /// under that type; a null result is returned as null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.PivotField ChildField {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (Microsoft.Office.Interop.Excel.PivotField)Resolve(wrappedObject.ChildField);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Both directions use object. The getter returns Resolve's result uncast; the setter
        /// forwards value without Unwrap, so the object assigned reaches the wrapped field as the
        /// caller passed it.
        /// </summary>
        public object CurrentPage {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return Resolve(wrappedObject.CurrentPage);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                // Each retry assigns the same object reference again.
                wrappedObject.CurrentPage=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Range-typed getter: a null Resolve result becomes a null Range rather than an exception,
        /// while an object of another type throws InvalidCastException immediately.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range DataRange {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.DataRange);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Read-only enum getter; Resolve's result is unboxed with the same null and type rules as
        /// Creator.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlPivotFieldDataType DataType {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (Microsoft.Office.Interop.Excel.XlPivotFieldDataType)Resolve(wrappedObject.DataType);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// String in both directions. The getter's (string) cast accepts null; the setter assigns
        /// value unchanged, null included.
        /// </summary>
        public string _Default {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (string)Resolve(wrappedObject._Default);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject._Default=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Read-write enum property. The setter assigns the same enum value on every attempt, so
        /// retries never change what is assigned, only when.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlConsolidationFunction Function {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (Microsoft.Office.Interop.Excel.XlConsolidationFunction)Resolve(wrappedObject.Function);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.Function=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Read-only and untyped: Resolve's result is returned as object with no cast.
        /// </summary>
        public object GroupLevel {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return Resolve(wrappedObject.GroupLevel);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Like DataRange: cast to Range, null allowed, an object of another type throws without
        /// retry.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range LabelRange {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.LabelRange);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// The getter casts to string. The setter assigns value as given, null or empty included,
        /// and leaves any rejection to the wrapped object; such a rejection propagates at once
        /// unless it carries the matched error code.
        /// </summary>
        public string Name {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (string)Resolve(wrappedObject.Name);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.Name=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Read-write string with the same rules as Name: no validation here, and only the matched
        /// error code is retried.
        /// </summary>
        public string NumberFormat {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (string)Resolve(wrappedObject.NumberFormat);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.NumberFormat=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Read-write; the getter unboxes to XlPivotFieldOrientation. The setter does no
        /// validation, so any value of the enum type, including a numeric value with no named
        /// member, is forwarded as is.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlPivotFieldOrientation Orientation {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (Microsoft.Office.Interop.Excel.XlPivotFieldOrientation)Resolve(wrappedObject.Orientation);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.Orientation=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Boolean getter unboxes with (bool): a null from Resolve throws NullReferenceException on
        /// that attempt, and because that is not a COMException the loop does not retry it.
        /// </summary>
        public bool ShowAllItems {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (bool)Resolve(wrappedObject.ShowAllItems);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          // Setter assigns the bool directly and retries only on the matched code.
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.ShowAllItems=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Counterpart of ChildField for the parent side, cast to PivotField with null passed
        /// through.
        /// </summary>
        public Microsoft.Office.Interop.Excel.PivotField ParentField {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (Microsoft.Office.Interop.Excel.PivotField)Resolve(wrappedObject.ParentField);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Untyped in both directions: the getter returns Resolve's result, and the setter assigns
        /// value without Unwrap.
        /// </summary>
        public object Position {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return Resolve(wrappedObject.Position);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.Position=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Read-only string; a null from Resolve is returned as null.
        /// </summary>
        public string SourceName {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (string)Resolve(wrappedObject.SourceName);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Untyped read-write property with the same shape as Position: no cast on get, no Unwrap
        /// on set.
        /// </summary>
        public object BaseField {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return Resolve(wrappedObject.BaseField);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.BaseField=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Same untyped read-write shape as BaseField.
        /// </summary>
        public object BaseItem {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return Resolve(wrappedObject.BaseItem);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.BaseItem=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Read-only, returned as object straight from Resolve.
        /// </summary>
        public object TotalLevels {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return Resolve(wrappedObject.TotalLevels);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Read-write string; getter casts Resolve's result, setter forwards value unchanged.
        /// </summary>
        public string Value {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (string)Resolve(wrappedObject.Value);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.Value=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// The five DragTo properties share one shape: a bool getter that unboxes Resolve's result
        /// and a setter that assigns directly, each with its own independent ten-attempt loop.
        /// </summary>
        public bool DragToColumn {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (bool)Resolve(wrappedObject.DragToColumn);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.DragToColumn=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Same bool read-write shape as DragToColumn.
        /// </summary>
        public bool DragToHide {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (bool)Resolve(wrappedObject.DragToHide);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.DragToHide=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Same bool read-write shape as DragToColumn.
        /// </summary>
        public bool DragToPage {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (bool)Resolve(wrappedObject.DragToPage);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.DragToPage=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Same bool read-write shape as DragToColumn.
        /// </summary>
        public bool DragToRow {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (bool)Resolve(wrappedObject.DragToRow);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.DragToRow=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Last of the DragTo group; same bool read-write shape.
        /// </summary>
        public bool DragToData {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (bool)Resolve(wrappedObject.DragToData);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.DragToData=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Read-write string. The setter passes the string through without checking it, so an
        /// invalid formula is rejected, if at all, by the wrapped object.
        /// </summary>
        public string Formula {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (string)Resolve(wrappedObject.Formula);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.Formula=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Read-only bool; a null from Resolve would throw during unboxing rather than return
        /// false.
        /// </summary>
        public bool IsCalculated {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (bool)Resolve(wrappedObject.IsCalculated);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Read-only int unboxed from Resolve's result; null throws NullReferenceException and a
        /// boxed value of another numeric type, such as a long, throws InvalidCastException,
        /// because unboxing needs the exact type.
        /// </summary>
        public int MemoryUsed {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (int)Resolve(wrappedObject.MemoryUsed);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Bool read-write with the usual unbox-on-get, assign-on-set pattern.
        /// </summary>
        public bool ServerBased {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (bool)Resolve(wrappedObject.ServerBased);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.ServerBased=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Read-only int. This wrapper has no setter for it; AutoSort and AutoSortEx above are the
        /// members that take an Order argument.
        /// </summary>
        public int AutoSortOrder {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (int)Resolve(wrappedObject.AutoSortOrder);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Read-only string; its name mirrors the Field argument of AutoSort and AutoSortEx.
        /// </summary>
        public string AutoSortField {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (string)Resolve(wrappedObject.AutoSortField);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Read-only int; the four AutoShow properties mirror the Type, Range, Count and Field
        /// parameters of AutoShow and each unboxes or casts Resolve's result.
        /// </summary>
        public int AutoShowType {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (int)Resolve(wrappedObject.AutoShowType);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Read-only int, unboxed with the same rules as AutoShowType.
        /// </summary>
        public int AutoShowRange {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (int)Resolve(wrappedObject.AutoShowRange);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Read-only int, unboxed with the same rules as AutoShowType.
        /// </summary>
        public int AutoShowCount {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (int)Resolve(wrappedObject.AutoShowCount);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Read-only string; null passes through the cast.
        /// </summary>
        public string AutoShowField {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (string)Resolve(wrappedObject.AutoShowField);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Bool read-write; each of the following layout properties retries get and set separately.
        /// </summary>
        public bool LayoutBlankLine {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (bool)Resolve(wrappedObject.LayoutBlankLine);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.LayoutBlankLine=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Read-write enum property using the interop enum type exactly as it is named there; the
        /// getter unboxes and the setter assigns directly.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlSubtototalLocationType LayoutSubtotalLocation {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (Microsoft.Office.Interop.Excel.XlSubtototalLocationType)Resolve(wrappedObject.LayoutSubtotalLocation);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.LayoutSubtotalLocation=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Bool read-write with the same retry and unboxing rules.
        /// </summary>
        public bool LayoutPageBreak {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (bool)Resolve(wrappedObject.LayoutPageBreak);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.LayoutPageBreak=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Read-write enum; the setter forwards any value of the enum type without checking it.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlLayoutFormType LayoutForm {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (Microsoft.Office.Interop.Excel.XlLayoutFormType)Resolve(wrappedObject.LayoutForm);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.LayoutForm=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Read-write string; null and empty values are forwarded unchanged.
        /// </summary>
        public string SubtotalName {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (string)Resolve(wrappedObject.SubtotalName);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.SubtotalName=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Read-write string with the same pattern as SubtotalName.
        /// </summary>
        public string Caption {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (string)Resolve(wrappedObject.Caption);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.Caption=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Bool read-write; setting it repeats the assignment on the matched error code, up to ten
        /// times.
        /// </summary>
        public bool DrilledDown {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (bool)Resolve(wrappedObject.DrilledDown);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.DrilledDown=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Read-only; cast to CubeField, so a null result is returned and a wrong type throws
        /// InvalidCastException without retry.
        /// </summary>
        public Microsoft.Office.Interop.Excel.CubeField CubeField {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (Microsoft.Office.Interop.Excel.CubeField)Resolve(wrappedObject.CubeField);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Read-write string; the setter does not Unwrap the name.
        /// </summary>
        public string CurrentPageName {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (string)Resolve(wrappedObject.CurrentPageName);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.CurrentPageName=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Read-write string with the same shape as Formula.
        /// </summary>
        public string StandardFormula {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (string)Resolve(wrappedObject.StandardFormula);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.StandardFormula=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Untyped list property: the getter returns Resolve's result as object and the setter
        /// forwards whatever object it is given, such as an array, without conversion.
        /// </summary>
        public object HiddenItemsList {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return Resolve(wrappedObject.HiddenItemsList);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.HiddenItemsList=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Bool read-write.
        /// </summary>
        public bool DatabaseSort {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (bool)Resolve(wrappedObject.DatabaseSort);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.DatabaseSort=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Read-only bool; unboxing rules as for IsCalculated.
        /// </summary>
        public bool IsMemberProperty {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (bool)Resolve(wrappedObject.IsMemberProperty);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Read-only; cast to PivotField like ParentField.
        /// </summary>
        public Microsoft.Office.Interop.Excel.PivotField PropertyParentField {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (Microsoft.Office.Interop.Excel.PivotField)Resolve(wrappedObject.PropertyParentField);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Read-write int. The getter unboxes Resolve's result; the setter assigns the int
        /// directly.
        /// </summary>
        public int PropertyOrder {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (int)Resolve(wrappedObject.PropertyOrder);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.PropertyOrder=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Bool read-write.
        /// </summary>
        public bool EnableItemSelection {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (bool)Resolve(wrappedObject.EnableItemSelection);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.EnableItemSelection=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Untyped list property like HiddenItemsList: no conversion on get or set beyond Resolve
        /// on the way out.
        /// </summary>
        public object CurrentPageList {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return Resolve(wrappedObject.CurrentPageList);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.CurrentPageList=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Bool read-write.
        /// </summary>
        public bool Hidden {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (bool)Resolve(wrappedObject.Hidden);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.Hidden=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Bool read-write.
        /// </summary>
        public bool UseMemberPropertyAsCaption {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (bool)Resolve(wrappedObject.UseMemberPropertyAsCaption);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.UseMemberPropertyAsCaption=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Read-write string.
        /// </summary>
        public string MemberPropertyCaption {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (string)Resolve(wrappedObject.MemberPropertyCaption);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.MemberPropertyCaption=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Bool read-write.
        /// </summary>
        public bool DisplayAsTooltip {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (bool)Resolve(wrappedObject.DisplayAsTooltip);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.DisplayAsTooltip=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Bool read-write.
        /// </summary>
        public bool DisplayInReport {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (bool)Resolve(wrappedObject.DisplayInReport);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.DisplayInReport=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Read-only bool; this wrapper has no setter for it.
        /// </summary>
        public bool DisplayAsCaption {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (bool)Resolve(wrappedObject.DisplayAsCaption);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Bool read-write.
        /// </summary>
        public bool LayoutCompactRow {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (bool)Resolve(wrappedObject.LayoutCompactRow);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.LayoutCompactRow=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Bool read-write.
        /// </summary>
        public bool IncludeNewItemsInFilter {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (bool)Resolve(wrappedObject.IncludeNewItemsInFilter);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.IncludeNewItemsInFilter=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Untyped list property with the same shape as HiddenItemsList.
        /// </summary>
        public object VisibleItemsList {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return Resolve(wrappedObject.VisibleItemsList);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.VisibleItemsList=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Read-only; cast to PivotFilters, null passed through.
        /// </summary>
        public Microsoft.Office.Interop.Excel.PivotFilters PivotFilters {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (Microsoft.Office.Interop.Excel.PivotFilters)Resolve(wrappedObject.PivotFilters);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Read-only; cast to PivotLine, null passed through. Its name mirrors the PivotLine
        /// argument of AutoSortEx.
        /// </summary>
        public Microsoft.Office.Interop.Excel.PivotLine AutoSortPivotLine {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (Microsoft.Office.Interop.Excel.PivotLine)Resolve(wrappedObject.AutoSortPivotLine);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Read-only int; its name mirrors the CustomSubtotal argument of AutoSortEx. Unboxing
        /// rules as for MemoryUsed.
        /// </summary>
        public int AutoSortCustomSubtotal {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (int)Resolve(wrappedObject.AutoSortCustomSubtotal);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Read-only bool.
        /// </summary>
        public bool ShowingInAxis {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (bool)Resolve(wrappedObject.ShowingInAxis);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Bool read-write.
        /// </summary>
        public bool EnableMultiplePageItems {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (bool)Resolve(wrappedObject.EnableMultiplePageItems);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.EnableMultiplePageItems=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Read-only bool.
        /// </summary>
        public bool AllItemsVisible {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (bool)Resolve(wrappedObject.AllItemsVisible);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Read-only string.
        /// </summary>
        public string SourceCaption {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (string)Resolve(wrappedObject.SourceCaption);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Bool read-write; the setter assigns the same value on every retry.
        /// </summary>
        public bool ShowDetail {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (bool)Resolve(wrappedObject.ShowDetail);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.ShowDetail=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
        /// <summary>
        /// Bool read-write, the last property; its get and set loops are separate, so a failed set
        /// does not affect a later get's budget.
        /// </summary>
        public bool RepeatLabels {
          get 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                return (bool)Resolve(wrappedObject.RepeatLabels);
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
          set 
          {
            uint  i = 10;
            while (true) 
            {
              try{
                wrappedObject.RepeatLabels=value;
                break;
              }
              catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
            }
          }
        }
      /// <summary>
      /// Indexed accessor written as a method: Index is unwrapped once before the loop and reused
      /// on every attempt, and Resolve's result is returned uncast.
      /// </summary>
      public object get_ChildItems (object Index) 
        {
          Index = Unwrap(Index);
          uint  i = 10;
          do
          {
            try{
              // As in PivotItems, a matched COMException from Resolve also leads to a fresh call
              // on the wrapped object.
              return Resolve(wrappedObject.get_ChildItems(Index));
            }
            catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
          } while (true);
        }
      /// <summary>
      /// Same indexed-accessor shape as get_ChildItems.
      /// </summary>
      public object get_HiddenItems (object Index) 
        {
          Index = Unwrap(Index);
          uint  i = 10;
          do
          {
            try{
              return Resolve(wrappedObject.get_HiddenItems(Index));
            }
            catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
          } while (true);
        }
      /// <summary>
      /// Same indexed-accessor shape as get_ChildItems.
      /// </summary>
      public object get_ParentItems (object Index) 
        {
          Index = Unwrap(Index);
          uint  i = 10;
          do
          {
            try{
              return Resolve(wrappedObject.get_ParentItems(Index));
            }
            catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
          } while (true);
        }
      /// <summary>
      /// Indexed getter paired with set_Subtotals below; Index goes through Unwrap, the result
      /// through Resolve.
      /// </summary>
      public object get_Subtotals (object Index) 
        {
          Index = Unwrap(Index);
          uint  i = 10;
          do
          {
            try{
              return Resolve(wrappedObject.get_Subtotals(Index));
            }
            catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
          } while (true);
        }
      /// <summary>
      /// Only Index passes through Unwrap; value goes to the wrapped object as received. Both are
      /// fixed before the loop, so every attempt sends the same pair.
      /// </summary>
      public void set_Subtotals (object Index, object value) 
        {
          Index = Unwrap(Index);
          uint  i = 10;
          do
          {
            try{
              // break leaves the loop after the first assignment that does not throw; on the tenth
              // matched failure the original exception is rethrown.
              wrappedObject.set_Subtotals(Index, value);
              break;
            }
            catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
          } while (true);
        }
      /// <summary>
      /// Last indexed accessor, same shape as get_ChildItems: one Unwrap before the loop, Resolve
      /// on each successful return.
      /// </summary>
      public object get_VisibleItems (object Index) 
        {
          Index = Unwrap(Index);
          uint  i = 10;
          do
          {
            try{
              return Resolve(wrappedObject.get_VisibleItems(Index));
            }
            catch (System.Runtime.InteropServices.COMException e) when (e.ErrorCode==unchecked((int)0x800AC472)) {if(--i == 0)throw; System.Threading.Thread.Sleep(50); continue; }
          } while (true);
        }
  }
  
}
