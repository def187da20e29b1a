/*
 * Wraps an Excel Arc COM object and re-exposes Arc's methods and properties by forwarding each one
 * to the wrapped instance. A forwarded call is repeated when it fails with one particular
 * COMException error code. Each forwarding member keeps its own local counter that starts at 10.
 * It sleeps 50 ms between attempts, and it rethrows once the counter reaches zero or as soon as
 * any other error code appears. A call therefore makes at most 10 attempts, with 450 ms of sleep
 * in between. Arguments go through Unwrap before the loop and results go through Resolve inside
 * it; both helpers are inherited from ExcelBandageBase. The only state is the wrapped reference,
 * which must be set through WrappedObject before any other member is used.
 */
using System.Threading;
using System.Runtime.InteropServices;
namespace ExcelBandage {
    /// <summary>
    /// Implements the Arc interface by delegation. ExcelBandageBase supplies the WrappedObject hook
    /// and the static Unwrap and Resolve helpers, and every member declared here reaches Excel only
    /// through wrappedObject. Retry counters are locals, so concurrent calls on one wrapper never
    /// share or use up each other's attempts.
    /// </summary>
    public class BandagedArc : ExcelBandageBase , Microsoft.Office.Interop.Excel.Arc {
          /// <summary>
          /// The one piece of instance state: the Arc that every call is forwarded to. It is null
          /// until the WrappedObject setter runs, so any other member used before then dereferences
          /// null.
          /// </summary>
          private Microsoft.Office.Interop.Excel.Arc wrappedObject;
        /// <summary>
        /// Overrides the base-class hook with an untyped object, so shared code can read or replace
        /// the wrapped instance without knowing it is an Arc. Reading returns the stored reference
        /// exactly as stored.
        /// </summary>
        public override object WrappedObject {
          get {
            return this.wrappedObject;
          }
          set {
            // The cast stores only an Arc, or null, which a reference cast lets through. Any other
            // object throws InvalidCastException at this point, and the previously wrapped value
            // stays in place.
            this.wrappedObject = (Microsoft.Office.Interop.Excel.Arc)value;
          }
        }

        /// <summary>
        /// Equality is decided by the wrapped object. The other operand is passed through Unwrap
        /// first, so the comparison reaches whatever Unwrap yields for it. Unlike the forwarding
        /// members below, this call has no retry loop, so a COMException from it propagates at
        /// once.
        /// </summary>
        public override bool Equals(object obj) {
          return this.wrappedObject.Equals(BandagedArc.Unwrap(obj));
        }

        /// <summary>
        /// Delegates to the wrapped object's hash so it stays consistent with Equals above, which
        /// also defers to the wrapped object. There is no retry loop here either.
        /// </summary>
        public override int GetHashCode() {
          return this.wrappedObject.GetHashCode();
        }


        /// <summary>
        /// BringToFront is the template for every forwarding member below. It sets a local counter
        /// to 10 and runs an endless loop whose try block makes the call and returns. The catch
        /// repeats the call only for the single error code compared there.
        /// </summary>
        public object BringToFront()
        {uint __rallevio_excel_api_retry_count = 10u;


            // The loop ends only by the return in the try block or by an exception leaving the
            // catch. Continue is the sole way back to another attempt.
            while(true)
            {
              try
              {
                  // Resolve runs on the raw return value inside the try. A matching COMException
                  // raised while resolving therefore also leads to BringToFront being called
                  // again, not only a failure of the call itself.
                  object __rallevio_excel_api_retry_api_return = BandagedArc.Resolve(this.wrappedObject.BringToFront());
          return __rallevio_excel_api_retry_api_return;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception)
              {
                 // Only this exact ErrorCode is treated as worth retrying. Any other HRESULT skips
                 // the branch and reaches the rethrow on its first occurrence, without sleeping.
                 if(__rallevio_excel_api_retry_com_exception.ErrorCode == -2146777998)
                 {
                  // Decrement first, then test. Starting at 10, the first nine matching failures
                  // take the counter to 9, 8, … 1 and each one retries. The tenth takes it to 0,
                  // falls out of the branch and rethrows. Because the counter stops at 0, the uint
                  // can never wrap around.
                  if(!((__rallevio_excel_api_retry_count -= 1) == 0))
                    {
                        // Blocks the calling thread for 50 ms before the next attempt. This
                        // happens at most nine times per call, so a caller on a UI thread can
                        // freeze for up to about 450 ms.
                        Thread.Sleep(50);
                        // Skips the rethrow and goes back to the top of the while loop. The
                        // counter keeps its decremented value because it is declared outside the
                        // loop.
                        continue;
                    }
                    
                 }
                 // A bare throw rethrows the caught COMException with its original stack trace.
                 // Callers see Excel's own error once retries are spent or when the code did not
                 // match.
                 throw;
              }
            }


        }
        /// <summary>
        /// Copy follows the same template with its own counter. On a matching failure, Copy is
        /// simply invoked on the wrapped Arc again, and the value that finally succeeds passes
        /// through Resolve and is returned as object.
        /// </summary>
        public object Copy()
        {uint __rallevio_excel_api_retry_count1 = 10u;


            while(true)
            {
              try
              {
                  // The result is returned without a cast, so the caller gets whatever type
                  // Resolve yields.
                  object __rallevio_excel_api_retry_api_return2 = BandagedArc.Resolve(this.wrappedObject.Copy());
          return __rallevio_excel_api_retry_api_return2;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception3)
              {
                 if(__rallevio_excel_api_retry_com_exception3.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count1 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }


        }
        /// <summary>
        /// Both enum arguments are run through Unwrap and cast back to their enum types once,
        /// before the loop, so every attempt reuses the same converted values. If Unwrap returns
        /// something that cannot be unboxed to the enum type, InvalidCastException is thrown before
        /// Excel is called, and that exception is not retried.
        /// </summary>
        public object CopyPicture(Microsoft.Office.Interop.Excel.XlPictureAppearance Appearance, Microsoft.Office.Interop.Excel.XlCopyPictureFormat Format)
        {Appearance = (Microsoft.Office.Interop.Excel.XlPictureAppearance)BandagedArc.Unwrap(Appearance);Format = (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)BandagedArc.Unwrap(Format);uint __rallevio_excel_api_retry_count4 = 10u;


            while(true)
            {
              try
              {
                  // The converted Appearance and Format are passed unchanged on every attempt, and
                  // CopyPicture's result goes through Resolve before being returned.
                  object __rallevio_excel_api_retry_api_return5 = BandagedArc.Resolve(this.wrappedObject.CopyPicture(Appearance, Format));
          return __rallevio_excel_api_retry_api_return5;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception6)
              {
                 // Same single error code as everywhere else. For example, three matching failures
                 // followed by a success cost 150 ms of sleep and leave the counter at 7 when the
                 // method returns.
                 if(__rallevio_excel_api_retry_com_exception6.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count4 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }


        }
        /// <summary>
        /// Cut is retried like the other methods. A matching failure makes the whole Cut call run
        /// again on the wrapped Arc; there is no partial resumption.
        /// </summary>
        public object Cut()
        {uint __rallevio_excel_api_retry_count7 = 10u;


            while(true)
            {
              try
              {
                  // Resolve wraps the return value inside the try, so it shares the same retry
                  // budget as the Cut call.
                  object __rallevio_excel_api_retry_api_return8 = BandagedArc.Resolve(this.wrappedObject.Cut());
          return __rallevio_excel_api_retry_api_return8;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception9)
              {
                 if(__rallevio_excel_api_retry_com_exception9.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count7 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }


        }
        /// <summary>
        /// Delete is forwarded with the same retry rules. Nothing here clears wrappedObject
        /// afterwards, so later calls on this wrapper still go to the same reference.
        /// </summary>
        public object Delete()
        {uint __rallevio_excel_api_retry_count10 = 10u;


            while(true)
            {
              try
              {
                  // If Excel reports the matching code, Delete is issued again, up to 10 attempts
                  // in all.
                  object __rallevio_excel_api_retry_api_return11 = BandagedArc.Resolve(this.wrappedObject.Delete());
          return __rallevio_excel_api_retry_api_return11;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception12)
              {
                 if(__rallevio_excel_api_retry_com_exception12.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count10 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }


        }
        /// <summary>
        /// Duplicate's result passes through Resolve and is returned as object without a cast, so
        /// its runtime type is whatever Resolve produces.
        /// </summary>
        public object Duplicate()
        {uint __rallevio_excel_api_retry_count13 = 10u;


            while(true)
            {
              try
              {
                  // A matching COMException from either Duplicate or Resolve restarts the whole
                  // expression on the next pass.
                  object __rallevio_excel_api_retry_api_return14 = BandagedArc.Resolve(this.wrappedObject.Duplicate());
          return __rallevio_excel_api_retry_api_return14;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception15)
              {
                 if(__rallevio_excel_api_retry_com_exception15.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count13 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }


        }
        /// <summary>
        /// Replace is passed through Unwrap once, before the loop. The reassigned parameter then
        /// carries the unwrapped value into each attempt, so Unwrap is never repeated on retry.
        /// </summary>
        public object Select(object Replace)
        {Replace = BandagedArc.Unwrap(Replace);uint __rallevio_excel_api_retry_count16 = 10u;


            while(true)
            {
              try
              {
                  // The unwrapped Replace is handed to the wrapped Arc's Select on every pass of
                  // the loop.
                  object __rallevio_excel_api_retry_api_return17 = BandagedArc.Resolve(this.wrappedObject.Select(Replace));
          return __rallevio_excel_api_retry_api_return17;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception18)
              {
                 if(__rallevio_excel_api_retry_com_exception18.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count16 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }


        }
        /// <summary>
        /// SendToBack uses the same template: 10 attempts, 50 ms pauses, and only the one matching
        /// error code triggers another try.
        /// </summary>
        public object SendToBack()
        {uint __rallevio_excel_api_retry_count19 = 10u;


            while(true)
            {
              try
              {
                  // The value returned by SendToBack goes through Resolve before being handed back
                  // as object.
                  object __rallevio_excel_api_retry_api_return20 = BandagedArc.Resolve(this.wrappedObject.SendToBack());
          return __rallevio_excel_api_retry_api_return20;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception21)
              {
                 if(__rallevio_excel_api_retry_com_exception21.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count19 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }


        }
        /// <summary>
        /// All four optional arguments are unwrapped in order before the loop and stay fixed across
        /// retries. Counting, back-off and rethrow match every other member.
        /// </summary>
        public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
        {CustomDictionary = BandagedArc.Unwrap(CustomDictionary);IgnoreUppercase = BandagedArc.Unwrap(IgnoreUppercase);AlwaysSuggest = BandagedArc.Unwrap(AlwaysSuggest);SpellLang = BandagedArc.Unwrap(SpellLang);uint __rallevio_excel_api_retry_count22 = 10u;


            while(true)
            {
              try
              {
                  // CheckSpelling receives the four unwrapped values in the same order the caller
                  // supplied them.
                  object __rallevio_excel_api_retry_api_return23 = BandagedArc.Resolve(this.wrappedObject.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang));
          return __rallevio_excel_api_retry_api_return23;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception24)
              {
                 if(__rallevio_excel_api_retry_com_exception24.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count22 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }


        }
        /// <summary>
        /// A void member, so there is no Resolve step. Success leaves the loop with break instead
        /// of return, and the retry rules are otherwise unchanged.
        /// </summary>
        public void _Dummy43()
        {uint __rallevio_excel_api_retry_count25 = 10u;


            while(true)
            {
              try
              {
                  this.wrappedObject._Dummy43();
          // Break ends the while loop after a successful call. Without it the loop would call
          // _Dummy43 again endlessly.
          break;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception26)
              {
                 if(__rallevio_excel_api_retry_com_exception26.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count25 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 // Reached after ten matching failures or on any other error code; rethrows the
                 // exception unchanged.
                 throw;
              }
            }


        }
        /// <summary>
        /// A get-only property. The value read from the wrapped Arc passes through Resolve and is
        /// cast to Application. A Resolve result of another type throws InvalidCastException, which
        /// escapes because the catch handles only COMException.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application{
          get 
          {uint __rallevio_excel_api_retry_count27 = 10u;


            while(true)
            {
              try
              {
                  // The property read and the Resolve call both sit inside the try, so a matching
                  // failure in either one re-reads the property.
                  Microsoft.Office.Interop.Excel.Application __rallevio_excel_api_retry_api_return28 =(Microsoft.Office.Interop.Excel.Application)BandagedArc.Resolve(this.wrappedObject.Application);
          return __rallevio_excel_api_retry_api_return28;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception29)
              {
                 if(__rallevio_excel_api_retry_com_exception29.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count27 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }

          }
        }

        /// <summary>
        /// Creator is an enum, so the cast from Resolve's object result is an unboxing. It throws
        /// InvalidCastException, which is never retried, if the boxed value has an incompatible
        /// type.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator{
          get 
          {uint __rallevio_excel_api_retry_count30 = 10u;


            while(true)
            {
              try
              {
                  Microsoft.Office.Interop.Excel.XlCreator __rallevio_excel_api_retry_api_return31 =(Microsoft.Office.Interop.Excel.XlCreator)BandagedArc.Resolve(this.wrappedObject.Creator);
          return __rallevio_excel_api_retry_api_return31;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception32)
              {
                 if(__rallevio_excel_api_retry_com_exception32.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count30 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }

          }
        }

        /// <summary>
        /// Parent is returned as object with no cast. The retry loop is the same as in the methods
        /// above.
        /// </summary>
        public object Parent{
          get 
          {uint __rallevio_excel_api_retry_count33 = 10u;


            while(true)
            {
              try
              {
                  object __rallevio_excel_api_retry_api_return34 = BandagedArc.Resolve(this.wrappedObject.Parent);
          return __rallevio_excel_api_retry_api_return34;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception35)
              {
                 if(__rallevio_excel_api_retry_com_exception35.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count33 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }

          }
        }

        /// <summary>
        /// Read-only. The Range from the wrapped Arc passes through Resolve and is cast back to
        /// Range before being returned.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range BottomRightCell{
          get 
          {uint __rallevio_excel_api_retry_count36 = 10u;


            while(true)
            {
              try
              {
                  Microsoft.Office.Interop.Excel.Range __rallevio_excel_api_retry_api_return37 =(Microsoft.Office.Interop.Excel.Range)BandagedArc.Resolve(this.wrappedObject.BottomRightCell);
          return __rallevio_excel_api_retry_api_return37;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception38)
              {
                 if(__rallevio_excel_api_retry_com_exception38.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count36 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }

          }
        }

        /// <summary>
        /// A read-write property. The getter and setter each declare their own counter, so retries
        /// spent on a read never reduce the attempts available to a later write.
        /// </summary>
        public bool Enabled{
          get 
          {uint __rallevio_excel_api_retry_count39 = 10u;


            while(true)
            {
              try
              {
                  // The bool cast unboxes Resolve's result, so it succeeds only if Resolve returns
                  // a boxed bool.
                  bool __rallevio_excel_api_retry_api_return40 = (bool)BandagedArc.Resolve(this.wrappedObject.Enabled);
          return __rallevio_excel_api_retry_api_return40;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception41)
              {
                 if(__rallevio_excel_api_retry_com_exception41.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count39 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
          // The setter hands value straight to the wrapped Arc, without Unwrap or Resolve, and
          // leaves through break on success. A matching failure assigns the same value again, for
          // at most 10 assignments.
          set 
          {uint __rallevio_excel_api_retry_count42 = 10u;


            while(true)
            {
              try
              {
                  this.wrappedObject.Enabled = value;
          // Break is the only normal exit from the setter's loop; there is no value to return.
          break;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception43)
              {
                 if(__rallevio_excel_api_retry_com_exception43.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count42 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
        }

        /// <summary>
        /// Height is read and written through the same retry template. The getter's unboxing cast
        /// to double throws InvalidCastException if Resolve returns a value boxed as any other
        /// numeric type.
        /// </summary>
        public double Height{
          get 
          {uint __rallevio_excel_api_retry_count44 = 10u;


            while(true)
            {
              try
              {
                  double __rallevio_excel_api_retry_api_return45 = (double)BandagedArc.Resolve(this.wrappedObject.Height);
          return __rallevio_excel_api_retry_api_return45;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception46)
              {
                 if(__rallevio_excel_api_retry_com_exception46.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count44 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
          // Writes Height with the same ten-attempt budget as the getter, but from an independent
          // counter.
          set 
          {uint __rallevio_excel_api_retry_count47 = 10u;


            while(true)
            {
              try
              {
                  this.wrappedObject.Height = value;
          break;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception48)
              {
                 if(__rallevio_excel_api_retry_com_exception48.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count47 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
        }

        /// <summary>
        /// Get-only. Resolve's result is unboxed to int, so only a boxed int passes the cast.
        /// </summary>
        public int Index{
          get 
          {uint __rallevio_excel_api_retry_count49 = 10u;


            while(true)
            {
              try
              {
                  // A matching COMException here re-reads Index after 50 ms. Other failures
                  // propagate at once.
                  int __rallevio_excel_api_retry_api_return50 = (int)BandagedArc.Resolve(this.wrappedObject.Index);
          return __rallevio_excel_api_retry_api_return50;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception51)
              {
                 if(__rallevio_excel_api_retry_com_exception51.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count49 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }

          }
        }

        /// <summary>
        /// Left getter and setter mirror Height: a double read via Resolve and an unboxing cast,
        /// and a write forwarded directly.
        /// </summary>
        public double Left{
          get 
          {uint __rallevio_excel_api_retry_count52 = 10u;


            while(true)
            {
              try
              {
                  double __rallevio_excel_api_retry_api_return53 = (double)BandagedArc.Resolve(this.wrappedObject.Left);
          return __rallevio_excel_api_retry_api_return53;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception54)
              {
                 if(__rallevio_excel_api_retry_com_exception54.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count52 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
          // If Excel keeps reporting the matching code, the assignment is tried 10 times, with 50
          // ms pauses after the first nine failures. The last COMException is then rethrown.
          set 
          {uint __rallevio_excel_api_retry_count55 = 10u;


            while(true)
            {
              try
              {
                  this.wrappedObject.Left = value;
          break;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception56)
              {
                 if(__rallevio_excel_api_retry_com_exception56.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count55 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
        }

        /// <summary>
        /// Locked is a read-write bool with separate retry counters for reading and writing.
        /// </summary>
        public bool Locked{
          get 
          {uint __rallevio_excel_api_retry_count57 = 10u;


            while(true)
            {
              try
              {
                  bool __rallevio_excel_api_retry_api_return58 = (bool)BandagedArc.Resolve(this.wrappedObject.Locked);
          return __rallevio_excel_api_retry_api_return58;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception59)
              {
                 if(__rallevio_excel_api_retry_com_exception59.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count57 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
          // A write attempt that fails with any other COMException code is rethrown on the first
          // try.
          set 
          {uint __rallevio_excel_api_retry_count60 = 10u;


            while(true)
            {
              try
              {
                  this.wrappedObject.Locked = value;
          break;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception61)
              {
                 if(__rallevio_excel_api_retry_com_exception61.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count60 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
        }

        /// <summary>
        /// Name's getter casts to string, which is a reference conversion. A null from Resolve
        /// comes back as null, while a non-string object throws InvalidCastException.
        /// </summary>
        public string Name{
          get 
          {uint __rallevio_excel_api_retry_count62 = 10u;


            while(true)
            {
              try
              {
                  string __rallevio_excel_api_retry_api_return63 = (string)BandagedArc.Resolve(this.wrappedObject.Name);
          return __rallevio_excel_api_retry_api_return63;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception64)
              {
                 if(__rallevio_excel_api_retry_com_exception64.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count62 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
          // The new name is forwarded as given. A matching failure repeats the same assignment
          // after a 50 ms pause.
          set 
          {uint __rallevio_excel_api_retry_count65 = 10u;


            while(true)
            {
              try
              {
                  this.wrappedObject.Name = value;
          break;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception66)
              {
                 if(__rallevio_excel_api_retry_com_exception66.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count65 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
        }

        /// <summary>
        /// OnAction is a read-write string handled like Name: a reference cast on read and a direct
        /// assignment on write.
        /// </summary>
        public string OnAction{
          get 
          {uint __rallevio_excel_api_retry_count67 = 10u;


            while(true)
            {
              try
              {
                  string __rallevio_excel_api_retry_api_return68 = (string)BandagedArc.Resolve(this.wrappedObject.OnAction);
          return __rallevio_excel_api_retry_api_return68;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception69)
              {
                 if(__rallevio_excel_api_retry_com_exception69.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count67 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
          set 
          {uint __rallevio_excel_api_retry_count70 = 10u;


            while(true)
            {
              try
              {
                  // The value is passed through without Unwrap. Each retry assigns the identical
                  // string again.
                  this.wrappedObject.OnAction = value;
          break;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception71)
              {
                 if(__rallevio_excel_api_retry_com_exception71.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count70 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
        }

        /// <summary>
        /// Placement is typed object in both directions. The getter returns Resolve's result
        /// without a cast, and the setter forwards value as it arrives.
        /// </summary>
        public object Placement{
          get 
          {uint __rallevio_excel_api_retry_count72 = 10u;


            while(true)
            {
              try
              {
                  object __rallevio_excel_api_retry_api_return73 = BandagedArc.Resolve(this.wrappedObject.Placement);
          return __rallevio_excel_api_retry_api_return73;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception74)
              {
                 if(__rallevio_excel_api_retry_com_exception74.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count72 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
          set 
          {uint __rallevio_excel_api_retry_count75 = 10u;


            while(true)
            {
              try
              {
                  // The setter does not call Unwrap, so the caller's object reaches the wrapped
                  // Arc unchanged on every attempt.
                  this.wrappedObject.Placement = value;
          break;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception76)
              {
                 if(__rallevio_excel_api_retry_com_exception76.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count75 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
        }

        /// <summary>
        /// PrintObject is a read-write bool with the usual pair of independent ten-attempt loops.
        /// </summary>
        public bool PrintObject{
          get 
          {uint __rallevio_excel_api_retry_count77 = 10u;


            while(true)
            {
              try
              {
                  // Unboxes Resolve's result as bool. A mismatched type escapes as
                  // InvalidCastException without any retry.
                  bool __rallevio_excel_api_retry_api_return78 = (bool)BandagedArc.Resolve(this.wrappedObject.PrintObject);
          return __rallevio_excel_api_retry_api_return78;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception79)
              {
                 if(__rallevio_excel_api_retry_com_exception79.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count77 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
          set 
          {uint __rallevio_excel_api_retry_count80 = 10u;


            while(true)
            {
              try
              {
                  this.wrappedObject.PrintObject = value;
          break;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception81)
              {
                 if(__rallevio_excel_api_retry_com_exception81.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count80 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
        }

        /// <summary>
        /// Top mirrors Left: a double read through Resolve with an unboxing cast, and a write
        /// forwarded directly.
        /// </summary>
        public double Top{
          get 
          {uint __rallevio_excel_api_retry_count82 = 10u;


            while(true)
            {
              try
              {
                  double __rallevio_excel_api_retry_api_return83 = (double)BandagedArc.Resolve(this.wrappedObject.Top);
          return __rallevio_excel_api_retry_api_return83;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception84)
              {
                 if(__rallevio_excel_api_retry_com_exception84.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count82 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
          set 
          {uint __rallevio_excel_api_retry_count85 = 10u;


            while(true)
            {
              try
              {
                  // Each matching failure consumes one unit of this setter's own counter. A getter
                  // call made just before starts again from 10.
                  this.wrappedObject.Top = value;
          break;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception86)
              {
                 if(__rallevio_excel_api_retry_com_exception86.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count85 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
        }

        /// <summary>
        /// Read-only. The cell Range passes through Resolve and is cast back to Range, the same way
        /// as BottomRightCell.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range TopLeftCell{
          get 
          {uint __rallevio_excel_api_retry_count87 = 10u;


            while(true)
            {
              try
              {
                  Microsoft.Office.Interop.Excel.Range __rallevio_excel_api_retry_api_return88 =(Microsoft.Office.Interop.Excel.Range)BandagedArc.Resolve(this.wrappedObject.TopLeftCell);
          return __rallevio_excel_api_retry_api_return88;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception89)
              {
                 if(__rallevio_excel_api_retry_com_exception89.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count87 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }

          }
        }

        /// <summary>
        /// Visible is a read-write bool. Reads go through Resolve and writes go straight to the
        /// wrapped Arc.
        /// </summary>
        public bool Visible{
          get 
          {uint __rallevio_excel_api_retry_count90 = 10u;


            while(true)
            {
              try
              {
                  bool __rallevio_excel_api_retry_api_return91 = (bool)BandagedArc.Resolve(this.wrappedObject.Visible);
          return __rallevio_excel_api_retry_api_return91;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception92)
              {
                 if(__rallevio_excel_api_retry_com_exception92.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count90 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
          set 
          {uint __rallevio_excel_api_retry_count93 = 10u;


            while(true)
            {
              try
              {
                  // The assignment and its break are both inside the try. The loop ends only after
                  // the write itself completes without a COMException.
                  this.wrappedObject.Visible = value;
          break;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception94)
              {
                 if(__rallevio_excel_api_retry_com_exception94.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count93 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
        }

        /// <summary>
        /// Width follows the same double get/set pattern as Height, Left and Top.
        /// </summary>
        public double Width{
          get 
          {uint __rallevio_excel_api_retry_count95 = 10u;


            while(true)
            {
              try
              {
                  double __rallevio_excel_api_retry_api_return96 = (double)BandagedArc.Resolve(this.wrappedObject.Width);
          return __rallevio_excel_api_retry_api_return96;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception97)
              {
                 if(__rallevio_excel_api_retry_com_exception97.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count95 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
          set 
          {uint __rallevio_excel_api_retry_count98 = 10u;


            while(true)
            {
              try
              {
                  // With repeated matching failures, this write runs 10 times in all before the
                  // final COMException is rethrown.
                  this.wrappedObject.Width = value;
          break;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception99)
              {
                 if(__rallevio_excel_api_retry_com_exception99.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count98 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
        }

        /// <summary>
        /// Get-only int, read through Resolve and unboxed. Retries follow the shared ten-attempt
        /// rule.
        /// </summary>
        public int ZOrder{
          get 
          {uint __rallevio_excel_api_retry_count100 = 10u;


            while(true)
            {
              try
              {
                  int __rallevio_excel_api_retry_api_return101 = (int)BandagedArc.Resolve(this.wrappedObject.ZOrder);
          return __rallevio_excel_api_retry_api_return101;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception102)
              {
                 if(__rallevio_excel_api_retry_com_exception102.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count100 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }

          }
        }

        /// <summary>
        /// Read-only. The ShapeRange from the wrapped Arc passes through Resolve and is cast back
        /// to ShapeRange.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ShapeRange ShapeRange{
          get 
          {uint __rallevio_excel_api_retry_count103 = 10u;


            while(true)
            {
              try
              {
                  // A matching COMException from the property read or from Resolve repeats both
                  // after the 50 ms sleep.
                  Microsoft.Office.Interop.Excel.ShapeRange __rallevio_excel_api_retry_api_return104 =(Microsoft.Office.Interop.Excel.ShapeRange)BandagedArc.Resolve(this.wrappedObject.ShapeRange);
          return __rallevio_excel_api_retry_api_return104;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception105)
              {
                 if(__rallevio_excel_api_retry_com_exception105.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count103 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }

          }
        }

        /// <summary>
        /// AddIndent is a read-write bool handled like Locked and Visible.
        /// </summary>
        public bool AddIndent{
          get 
          {uint __rallevio_excel_api_retry_count106 = 10u;


            while(true)
            {
              try
              {
                  bool __rallevio_excel_api_retry_api_return107 = (bool)BandagedArc.Resolve(this.wrappedObject.AddIndent);
          return __rallevio_excel_api_retry_api_return107;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception108)
              {
                 if(__rallevio_excel_api_retry_com_exception108.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count106 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
          set 
          {uint __rallevio_excel_api_retry_count109 = 10u;


            while(true)
            {
              try
              {
                  // The bool is forwarded directly. There is no Unwrap here because the value
                  // arrives as a plain bool.
                  this.wrappedObject.AddIndent = value;
          break;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception110)
              {
                 if(__rallevio_excel_api_retry_com_exception110.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count109 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
        }

        /// <summary>
        /// AutoScaleFont is typed object. The getter returns Resolve's result as is, and the setter
        /// passes value through unchanged, as Placement does.
        /// </summary>
        public object AutoScaleFont{
          get 
          {uint __rallevio_excel_api_retry_count111 = 10u;


            while(true)
            {
              try
              {
                  object __rallevio_excel_api_retry_api_return112 = BandagedArc.Resolve(this.wrappedObject.AutoScaleFont);
          return __rallevio_excel_api_retry_api_return112;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception113)
              {
                 if(__rallevio_excel_api_retry_com_exception113.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count111 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
          set 
          {uint __rallevio_excel_api_retry_count114 = 10u;


            while(true)
            {
              try
              {
                  this.wrappedObject.AutoScaleFont = value;
          break;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception115)
              {
                 if(__rallevio_excel_api_retry_com_exception115.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count114 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
        }

        /// <summary>
        /// AutoSize is a read-write bool with separate retry budgets for reading and writing.
        /// </summary>
        public bool AutoSize{
          get 
          {uint __rallevio_excel_api_retry_count116 = 10u;


            while(true)
            {
              try
              {
                  bool __rallevio_excel_api_retry_api_return117 = (bool)BandagedArc.Resolve(this.wrappedObject.AutoSize);
          return __rallevio_excel_api_retry_api_return117;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception118)
              {
                 if(__rallevio_excel_api_retry_com_exception118.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count116 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
          set 
          {uint __rallevio_excel_api_retry_count119 = 10u;


            while(true)
            {
              try
              {
                  // Each pass re-issues the same assignment. On success, break leaves the loop and
                  // the setter returns.
                  this.wrappedObject.AutoSize = value;
          break;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception120)
              {
                 if(__rallevio_excel_api_retry_com_exception120.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count119 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
        }

        /// <summary>
        /// Caption is a read-write string. A null from Resolve comes back as null because the cast
        /// is a reference conversion.
        /// </summary>
        public string Caption{
          get 
          {uint __rallevio_excel_api_retry_count121 = 10u;


            while(true)
            {
              try
              {
                  string __rallevio_excel_api_retry_api_return122 = (string)BandagedArc.Resolve(this.wrappedObject.Caption);
          return __rallevio_excel_api_retry_api_return122;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception123)
              {
                 if(__rallevio_excel_api_retry_com_exception123.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count121 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
          set 
          {uint __rallevio_excel_api_retry_count124 = 10u;


            while(true)
            {
              try
              {
                  // The caption is assigned as given. Other COMException codes surface on the
                  // first failure.
                  this.wrappedObject.Caption = value;
          break;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception125)
              {
                 if(__rallevio_excel_api_retry_com_exception125.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count124 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
        }

        /// <summary>
        /// Read-only. The Font object passes through Resolve and is cast back to Font before the
        /// caller receives it.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Font Font{
          get 
          {uint __rallevio_excel_api_retry_count126 = 10u;


            while(true)
            {
              try
              {
                  Microsoft.Office.Interop.Excel.Font __rallevio_excel_api_retry_api_return127 =(Microsoft.Office.Interop.Excel.Font)BandagedArc.Resolve(this.wrappedObject.Font);
          return __rallevio_excel_api_retry_api_return127;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception128)
              {
                 if(__rallevio_excel_api_retry_com_exception128.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count126 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }

          }
        }

        /// <summary>
        /// Formula is a read-write string with the same reference cast on read and direct
        /// forwarding on write.
        /// </summary>
        public string Formula{
          get 
          {uint __rallevio_excel_api_retry_count129 = 10u;


            while(true)
            {
              try
              {
                  string __rallevio_excel_api_retry_api_return130 = (string)BandagedArc.Resolve(this.wrappedObject.Formula);
          return __rallevio_excel_api_retry_api_return130;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception131)
              {
                 if(__rallevio_excel_api_retry_com_exception131.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count129 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
          set 
          {uint __rallevio_excel_api_retry_count132 = 10u;


            while(true)
            {
              try
              {
                  // A matching failure repeats this assignment after 50 ms, for up to 10 attempts
                  // in all.
                  this.wrappedObject.Formula = value;
          break;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception133)
              {
                 if(__rallevio_excel_api_retry_com_exception133.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count132 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
        }

        /// <summary>
        /// HorizontalAlignment is typed object on both sides: the getter applies no cast, and the
        /// setter applies no Unwrap.
        /// </summary>
        public object HorizontalAlignment{
          get 
          {uint __rallevio_excel_api_retry_count134 = 10u;


            while(true)
            {
              try
              {
                  object __rallevio_excel_api_retry_api_return135 = BandagedArc.Resolve(this.wrappedObject.HorizontalAlignment);
          return __rallevio_excel_api_retry_api_return135;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception136)
              {
                 if(__rallevio_excel_api_retry_com_exception136.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count134 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
          set 
          {uint __rallevio_excel_api_retry_count137 = 10u;


            while(true)
            {
              try
              {
                  // The object value goes to the wrapped Arc exactly as the caller supplied it, on
                  // every attempt.
                  this.wrappedObject.HorizontalAlignment = value;
          break;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception138)
              {
                 if(__rallevio_excel_api_retry_com_exception138.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count137 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
        }

        /// <summary>
        /// LockedText is a read-write bool handled like Locked, with its own pair of counters.
        /// </summary>
        public bool LockedText{
          get 
          {uint __rallevio_excel_api_retry_count139 = 10u;


            while(true)
            {
              try
              {
                  // Unboxes Resolve's result as bool. Only a boxed bool passes.
                  bool __rallevio_excel_api_retry_api_return140 = (bool)BandagedArc.Resolve(this.wrappedObject.LockedText);
          return __rallevio_excel_api_retry_api_return140;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception141)
              {
                 if(__rallevio_excel_api_retry_com_exception141.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count139 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
          set 
          {uint __rallevio_excel_api_retry_count142 = 10u;


            while(true)
            {
              try
              {
                  this.wrappedObject.LockedText = value;
          break;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception143)
              {
                 if(__rallevio_excel_api_retry_com_exception143.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count142 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
        }

        /// <summary>
        /// Orientation is typed object in both directions, like HorizontalAlignment.
        /// </summary>
        public object Orientation{
          get 
          {uint __rallevio_excel_api_retry_count144 = 10u;


            while(true)
            {
              try
              {
                  object __rallevio_excel_api_retry_api_return145 = BandagedArc.Resolve(this.wrappedObject.Orientation);
          return __rallevio_excel_api_retry_api_return145;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception146)
              {
                 if(__rallevio_excel_api_retry_com_exception146.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count144 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
          set 
          {uint __rallevio_excel_api_retry_count147 = 10u;


            while(true)
            {
              try
              {
                  // The same object value is reassigned on each retry. Break ends the loop after
                  // the first success.
                  this.wrappedObject.Orientation = value;
          break;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception148)
              {
                 if(__rallevio_excel_api_retry_com_exception148.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count147 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
        }

        /// <summary>
        /// Text is a read-write string. Reading returns Resolve's result through a reference cast,
        /// and writing forwards the string directly.
        /// </summary>
        public string Text{
          get 
          {uint __rallevio_excel_api_retry_count149 = 10u;


            while(true)
            {
              try
              {
                  string __rallevio_excel_api_retry_api_return150 = (string)BandagedArc.Resolve(this.wrappedObject.Text);
          return __rallevio_excel_api_retry_api_return150;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception151)
              {
                 if(__rallevio_excel_api_retry_com_exception151.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count149 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
          set 
          {uint __rallevio_excel_api_retry_count152 = 10u;


            while(true)
            {
              try
              {
                  // A matching COMException repeats this write. Nine failures followed by a
                  // success cost 450 ms of sleep.
                  this.wrappedObject.Text = value;
          break;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception153)
              {
                 if(__rallevio_excel_api_retry_com_exception153.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count152 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
        }

        /// <summary>
        /// VerticalAlignment is typed object in both directions, with no cast on read and no Unwrap
        /// on write.
        /// </summary>
        public object VerticalAlignment{
          get 
          {uint __rallevio_excel_api_retry_count154 = 10u;


            while(true)
            {
              try
              {
                  object __rallevio_excel_api_retry_api_return155 = BandagedArc.Resolve(this.wrappedObject.VerticalAlignment);
          return __rallevio_excel_api_retry_api_return155;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception156)
              {
                 if(__rallevio_excel_api_retry_com_exception156.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count154 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
          set 
          {uint __rallevio_excel_api_retry_count157 = 10u;


            while(true)
            {
              try
              {
                  this.wrappedObject.VerticalAlignment = value;
          break;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception158)
              {
                 if(__rallevio_excel_api_retry_com_exception158.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count157 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
        }

        /// <summary>
        /// ReadingOrder is a read-write int. The getter unboxes Resolve's result, and the setter
        /// forwards the int directly.
        /// </summary>
        public int ReadingOrder{
          get 
          {uint __rallevio_excel_api_retry_count159 = 10u;


            while(true)
            {
              try
              {
                  int __rallevio_excel_api_retry_api_return160 = (int)BandagedArc.Resolve(this.wrappedObject.ReadingOrder);
          return __rallevio_excel_api_retry_api_return160;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception161)
              {
                 if(__rallevio_excel_api_retry_com_exception161.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count159 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
          set 
          {uint __rallevio_excel_api_retry_count162 = 10u;


            while(true)
            {
              try
              {
                  // Each retry reassigns the same int. A counter reaching 0 falls through to the
                  // rethrow below.
                  this.wrappedObject.ReadingOrder = value;
          break;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception163)
              {
                 if(__rallevio_excel_api_retry_com_exception163.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count162 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }
 }
        }

        /// <summary>
        /// Read-only. The Border passes through Resolve and is cast back to Border.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Border Border{
          get 
          {uint __rallevio_excel_api_retry_count164 = 10u;


            while(true)
            {
              try
              {
                  Microsoft.Office.Interop.Excel.Border __rallevio_excel_api_retry_api_return165 =(Microsoft.Office.Interop.Excel.Border)BandagedArc.Resolve(this.wrappedObject.Border);
          return __rallevio_excel_api_retry_api_return165;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception166)
              {
                 if(__rallevio_excel_api_retry_com_exception166.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count164 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }

          }
        }

        /// <summary>
        /// Read-only. The Interior passes through Resolve and is cast back to Interior, with the
        /// shared retry rules.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Interior Interior{
          get 
          {uint __rallevio_excel_api_retry_count167 = 10u;


            while(true)
            {
              try
              {
                  Microsoft.Office.Interop.Excel.Interior __rallevio_excel_api_retry_api_return168 =(Microsoft.Office.Interop.Excel.Interior)BandagedArc.Resolve(this.wrappedObject.Interior);
          return __rallevio_excel_api_retry_api_return168;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception169)
              {
                 if(__rallevio_excel_api_retry_com_exception169.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count167 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }

          }
        }

        /// <summary>
        /// A method form of the parameterized Characters accessor. Start and Length are unwrapped
        /// once, before the loop. Each attempt then calls get_Characters with those values and
        /// casts Resolve's result to Characters.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Characters get_Characters(object Start, object Length)
        {Start = BandagedArc.Unwrap(Start);Length = BandagedArc.Unwrap(Length);uint __rallevio_excel_api_retry_count170 = 10u;


            while(true)
            {
              try
              {
                  // The unwrapped Start and Length are reused on every pass. A matching
                  // COMException from the call or from Resolve leads to another full attempt.
                  Microsoft.Office.Interop.Excel.Characters __rallevio_excel_api_retry_api_return171 =(Microsoft.Office.Interop.Excel.Characters)BandagedArc.Resolve(this.wrappedObject.get_Characters(Start, Length));
          return __rallevio_excel_api_retry_api_return171;
              }
              catch(COMException __rallevio_excel_api_retry_com_exception172)
              {
                 if(__rallevio_excel_api_retry_com_exception172.ErrorCode == -2146777998)
                 {
                  if(!((__rallevio_excel_api_retry_count170 -= 1) == 0))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    
                 }
                 throw;
              }
            }


        }
    }
}
