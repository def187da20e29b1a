/*
 * Wraps five Excel chart interop objects (high-low lines, gridlines, drop lines, leader lines and
 * up bars) so that each member call is passed on to the underlying COM object and retried when it
 * fails with one particular COM error code. Each wrapper keeps its target in a private field set
 * through the WrappedObject override from ExcelBandageBase. Every member shares the same loop: up
 * to ten attempts, 50 ms apart, with any other COM error rethrown at once. Returned values go
 * through ExcelBandageBase.Resolve before any cast, and Equals compares targets after
 * ExcelBandageBase.Unwrap. WrappedObject must be set first, because every other member reads the
 * field directly.
 */
using System;
using System.Runtime.InteropServices;


namespace ExcelBandage {
   /// <summary>
   /// Implements the interop HiLoLines interface by forwarding to a wrapped HiLoLines, so it can be
   /// passed wherever that interface is expected.
   /// </summary>
   public class BandagedHiLoLines : ExcelBandageBase, Microsoft.Office.Interop.Excel.HiLoLines
   {
      /// <summary>
      /// Assigned only through the WrappedObject setter and null until then, so any member called
      /// before that throws NullReferenceException; that is not a COMException, so it is not
      /// retried.
      /// </summary>
      private Microsoft.Office.Interop.Excel.HiLoLines wrappedObject;

      /// <summary>
      /// The setter casts the incoming object to HiLoLines, so a value of another type fails here
      /// with InvalidCastException rather than on a later call. A null value passes the cast and is
      /// stored.
      /// </summary>
      public override object WrappedObject
      {
         get
         {
            return this.wrappedObject;
         }
         set
         {
             this.wrappedObject = (Microsoft.Office.Interop.Excel.HiLoLines) value;
         }
      }

      /// <summary>
      /// The argument first goes through ExcelBandageBase.Unwrap, and the wrapped object's own
      /// Equals is compared against whatever Unwrap returns, not against the argument itself.
      /// </summary>
      public override bool Equals(object obj)
      {
         return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
      }

      /// <summary>
      /// Delegates to the wrapped object, the same object Equals compares on this side, so the hash
      /// follows the target rather than this wrapper instance.
      /// </summary>
      public override int GetHashCode()
      {
         return this.wrappedObject.GetHashCode();
      }

      /// <summary>
      /// Calls Select on the wrapped object inside the shared retry loop and returns the Resolve
      /// result typed as object. A successful attempt leaves the loop through break, so the return
      /// below only runs after a success.
      /// </summary>
      public object Select()
      {
         object result;
         // Counts down before each wait. Traced: the first matching failure drops it to 9 and
         // sleeps, and each later one drops it again; the tenth drops it to 0 and rethrows. That
         // gives at most ten calls and nine 50 ms sleeps, about 450 ms of waiting in all.
         UInt32 retries = 10;

         while (true)
         {
            try
            {
               // Resolve sits inside the try, so a COMException raised by Resolve itself is also
               // retried, and the retry issues Select again, not just Resolve.
               result = ExcelBandageBase.Resolve(this.wrappedObject.Select());
               break;
            }
            catch(COMException ex)
            {
               // Only this single error code leads to another attempt. Any other COMException
               // leaves at once through throw, and exceptions of other types are never caught
               // here.
               if (ex.ErrorCode == -2146777998)
               {
                  // The count is checked after the pre-decrement, so the tenth failure is the one
                  // that escapes. The bare throw keeps the original exception and its stack trace.
                  if (--retries == 0)
                     throw;
                  // Blocks the calling thread for 50 ms before the next attempt, so a caller on a
                  // UI thread stalls for the whole wait.
                  System.Threading.Thread.Sleep(50);
               }
               else
                  throw;
            }
         }

         return result;
      }

      /// <summary>
      /// Runs the same ten-attempt loop around Delete. Whatever Excel returns goes through Resolve
      /// and is handed back as object with no cast, so no cast error can arise here.
      /// </summary>
      public object Delete()
      {
         object result;
         // The same budget as Select: ten attempts with nine pauses, and the counter is local to
         // this call, so nothing carries over between calls.
         UInt32 retries = 10;

         while (true)
         {
            try
            {
               result = ExcelBandageBase.Resolve(this.wrappedObject.Delete());
               break;
            }
            catch(COMException ex)
            {
               if (ex.ErrorCode == -2146777998)
               {
                  if (--retries == 0)
                     throw;
                  System.Threading.Thread.Sleep(50);
               }
               else
                  throw;
            }
         }

         return result;
      }

      /// <summary>
      /// The Resolve result is cast to Application after the call. An InvalidCastException from
      /// that cast is not a COMException, so it skips the retry and reaches the caller directly.
      /// </summary>
      public Microsoft.Office.Interop.Excel.Application Application
      {
         get
         {
            Microsoft.Office.Interop.Excel.Application result;
            UInt32 retries = 10;

            while (true)
            {
               try
               {
                  // The property read, Resolve and the cast all sit inside the try. A matching
                  // COMException from either the read or Resolve repeats all three.
                  result = (Microsoft.Office.Interop.Excel.Application) ExcelBandageBase.Resolve(this.wrappedObject.Application);
                  break;
               }
               catch(COMException ex)
               {
                  if (ex.ErrorCode == -2146777998)
                  {
                     if (--retries == 0)
                        throw;
                     System.Threading.Thread.Sleep(50);
                  }
                  else
                     throw;
               }
            }

            return result;
         }
      }

      /// <summary>
      /// XlCreator is an enum, so this cast is an unboxing conversion. A boxed value of an
      /// incompatible type throws InvalidCastException outside the retry handling.
      /// </summary>
      public Microsoft.Office.Interop.Excel.XlCreator Creator
      {
         get
         {
            Microsoft.Office.Interop.Excel.XlCreator result;
            UInt32 retries = 10;

            while (true)
            {
               try
               {
                  result = (Microsoft.Office.Interop.Excel.XlCreator) ExcelBandageBase.Resolve(this.wrappedObject.Creator);
                  break;
               }
               catch(COMException ex)
               {
                  if (ex.ErrorCode == -2146777998)
                  {
                     if (--retries == 0)
                        throw;
                     System.Threading.Thread.Sleep(50);
                  }
                  else
                     throw;
               }
            }

            return result;
         }
      }

      /// <summary>
      /// Returned without a cast, so whatever Resolve gives back, including null, reaches the
      /// caller unchanged.
      /// </summary>
      public object Parent
      {
         get
         {
            object result;
            UInt32 retries = 10;

            while (true)
            {
               try
               {
                  result = ExcelBandageBase.Resolve(this.wrappedObject.Parent);
                  break;
               }
               catch(COMException ex)
               {
                  if (ex.ErrorCode == -2146777998)
                  {
                     if (--retries == 0)
                        throw;
                     System.Threading.Thread.Sleep(50);
                  }
                  else
                     throw;
               }
            }

            return result;
         }
      }

      /// <summary>
      /// The cast to string is a reference conversion: a null from Resolve passes through as null,
      /// while a non-string object throws InvalidCastException.
      /// </summary>
      public string Name
      {
         get
         {
            string result;
            UInt32 retries = 10;

            while (true)
            {
               try
               {
                  result = (string) ExcelBandageBase.Resolve(this.wrappedObject.Name);
                  break;
               }
               catch(COMException ex)
               {
                  if (ex.ErrorCode == -2146777998)
                  {
                     if (--retries == 0)
                        throw;
                     System.Threading.Thread.Sleep(50);
                  }
                  else
                     throw;
               }
            }

            return result;
         }
      }

      /// <summary>
      /// Follows the same pattern as Application. The Border is read, passed through Resolve and
      /// cast inside the try, with up to ten attempts.
      /// </summary>
      public Microsoft.Office.Interop.Excel.Border Border
      {
         get
         {
            Microsoft.Office.Interop.Excel.Border result;
            UInt32 retries = 10;

            while (true)
            {
               try
               {
                  result = (Microsoft.Office.Interop.Excel.Border) ExcelBandageBase.Resolve(this.wrappedObject.Border);
                  break;
               }
               catch(COMException ex)
               {
                  if (ex.ErrorCode == -2146777998)
                  {
                     if (--retries == 0)
                        throw;
                     System.Threading.Thread.Sleep(50);
                  }
                  else
                     throw;
               }
            }

            return result;
         }
      }

      /// <summary>
      /// Returns the chart formatting object through the same Resolve-then-cast step. Only the
      /// matching COM error code is retried.
      /// </summary>
      public Microsoft.Office.Interop.Excel.ChartFormat Format
      {
         get
         {
            Microsoft.Office.Interop.Excel.ChartFormat result;
            UInt32 retries = 10;

            while (true)
            {
               try
               {
                  result = (Microsoft.Office.Interop.Excel.ChartFormat) ExcelBandageBase.Resolve(this.wrappedObject.Format);
                  break;
               }
               catch(COMException ex)
               {
                  if (ex.ErrorCode == -2146777998)
                  {
                     if (--retries == 0)
                        throw;
                     System.Threading.Thread.Sleep(50);
                  }
                  else
                     throw;
               }
            }

            return result;
         }
      }

   }

   /// <summary>
   /// Implements the interop Gridlines interface with the same member set and the same retry
   /// behaviour as BandagedHiLoLines, forwarding to a wrapped Gridlines.
   /// </summary>
   public class BandagedGridlines : ExcelBandageBase, Microsoft.Office.Interop.Excel.Gridlines
   {
      /// <summary>
      /// Null until WrappedObject is set, as in the other wrappers. Every member below dereferences
      /// it without a check.
      /// </summary>
      private Microsoft.Office.Interop.Excel.Gridlines wrappedObject;

      /// <summary>
      /// The setter's cast requires a Gridlines. A HiLoLines or any other chart object throws
      /// InvalidCastException even though the base property is typed object.
      /// </summary>
      public override object WrappedObject
      {
         get
         {
            return this.wrappedObject;
         }
         set
         {
             this.wrappedObject = (Microsoft.Office.Interop.Excel.Gridlines) value;
         }
      }

      /// <summary>
      /// Equality is decided by the wrapped Gridlines' Equals against the unwrapped argument, not
      /// by wrapper identity.
      /// </summary>
      public override bool Equals(object obj)
      {
         return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
      }

      /// <summary>
      /// Kept in step with Equals by hashing the same wrapped object.
      /// </summary>
      public override int GetHashCode()
      {
         return this.wrappedObject.GetHashCode();
      }

      /// <summary>
      /// A successful Select breaks out at once. A matching COM failure waits 50 ms and tries
      /// again, up to ten calls in total.
      /// </summary>
      public object Select()
      {
         object result;
         UInt32 retries = 10;

         while (true)
         {
            try
            {
               result = ExcelBandageBase.Resolve(this.wrappedObject.Select());
               break;
            }
            catch(COMException ex)
            {
               // A different COMException code is rethrown on its first occurrence, with no
               // waiting.
               if (ex.ErrorCode == -2146777998)
               {
                  if (--retries == 0)
                     throw;
                  System.Threading.Thread.Sleep(50);
               }
               else
                  throw;
            }
         }

         return result;
      }

      /// <summary>
      /// Delete is retried under the same rule. If the tenth attempt also fails with the matching
      /// code, that last exception is the one the caller sees.
      /// </summary>
      public object Delete()
      {
         object result;
         UInt32 retries = 10;

         while (true)
         {
            try
            {
               result = ExcelBandageBase.Resolve(this.wrappedObject.Delete());
               break;
            }
            catch(COMException ex)
            {
               if (ex.ErrorCode == -2146777998)
               {
                  if (--retries == 0)
                     throw;
                  System.Threading.Thread.Sleep(50);
               }
               else
                  throw;
            }
         }

         return result;
      }

      /// <summary>
      /// Resolve runs before the cast to Application, and both run inside the try alongside the COM
      /// read.
      /// </summary>
      public Microsoft.Office.Interop.Excel.Application Application
      {
         get
         {
            Microsoft.Office.Interop.Excel.Application result;
            UInt32 retries = 10;

            while (true)
            {
               try
               {
                  result = (Microsoft.Office.Interop.Excel.Application) ExcelBandageBase.Resolve(this.wrappedObject.Application);
                  break;
               }
               catch(COMException ex)
               {
                  if (ex.ErrorCode == -2146777998)
                  {
                     if (--retries == 0)
                        throw;
                     System.Threading.Thread.Sleep(50);
                  }
                  else
                     throw;
               }
            }

            return result;
         }
      }

      /// <summary>
      /// An unboxing cast to the XlCreator enum. A mismatch surfaces as InvalidCastException rather
      /// than a retried COM error.
      /// </summary>
      public Microsoft.Office.Interop.Excel.XlCreator Creator
      {
         get
         {
            Microsoft.Office.Interop.Excel.XlCreator result;
            UInt32 retries = 10;

            while (true)
            {
               try
               {
                  result = (Microsoft.Office.Interop.Excel.XlCreator) ExcelBandageBase.Resolve(this.wrappedObject.Creator);
                  break;
               }
               catch(COMException ex)
               {
                  if (ex.ErrorCode == -2146777998)
                  {
                     if (--retries == 0)
                        throw;
                     System.Threading.Thread.Sleep(50);
                  }
                  else
                     throw;
               }
            }

            return result;
         }
      }

      /// <summary>
      /// Hands back the Resolve result as a plain object, so callers must cast it themselves.
      /// </summary>
      public object Parent
      {
         get
         {
            object result;
            UInt32 retries = 10;

            while (true)
            {
               try
               {
                  result = ExcelBandageBase.Resolve(this.wrappedObject.Parent);
                  break;
               }
               catch(COMException ex)
               {
                  if (ex.ErrorCode == -2146777998)
                  {
                     if (--retries == 0)
                        throw;
                     System.Threading.Thread.Sleep(50);
                  }
                  else
                     throw;
               }
            }

            return result;
         }
      }

      /// <summary>
      /// A null from Resolve comes back as a null string, and only a non-string value makes the
      /// cast throw.
      /// </summary>
      public string Name
      {
         get
         {
            string result;
            UInt32 retries = 10;

            while (true)
            {
               try
               {
                  result = (string) ExcelBandageBase.Resolve(this.wrappedObject.Name);
                  break;
               }
               catch(COMException ex)
               {
                  if (ex.ErrorCode == -2146777998)
                  {
                     if (--retries == 0)
                        throw;
                     System.Threading.Thread.Sleep(50);
                  }
                  else
                     throw;
               }
            }

            return result;
         }
      }

      /// <summary>
      /// Up to ten reads of Border, separated by nine 50 ms pauses when the matching error keeps
      /// recurring.
      /// </summary>
      public Microsoft.Office.Interop.Excel.Border Border
      {
         get
         {
            Microsoft.Office.Interop.Excel.Border result;
            UInt32 retries = 10;

            while (true)
            {
               try
               {
                  result = (Microsoft.Office.Interop.Excel.Border) ExcelBandageBase.Resolve(this.wrappedObject.Border);
                  break;
               }
               catch(COMException ex)
               {
                  if (ex.ErrorCode == -2146777998)
                  {
                     if (--retries == 0)
                        throw;
                     System.Threading.Thread.Sleep(50);
                  }
                  else
                     throw;
               }
            }

            return result;
         }
      }

      /// <summary>
      /// Same loop as the other properties. The returned ChartFormat is whatever Resolve produces,
      /// cast to the interface.
      /// </summary>
      public Microsoft.Office.Interop.Excel.ChartFormat Format
      {
         get
         {
            Microsoft.Office.Interop.Excel.ChartFormat result;
            UInt32 retries = 10;

            while (true)
            {
               try
               {
                  result = (Microsoft.Office.Interop.Excel.ChartFormat) ExcelBandageBase.Resolve(this.wrappedObject.Format);
                  break;
               }
               catch(COMException ex)
               {
                  if (ex.ErrorCode == -2146777998)
                  {
                     if (--retries == 0)
                        throw;
                     System.Threading.Thread.Sleep(50);
                  }
                  else
                     throw;
               }
            }

            return result;
         }
      }

   }

   /// <summary>
   /// Implements the interop DropLines interface by forwarding to a wrapped DropLines, with the
   /// same ten-attempt handling of the single checked COM error.
   /// </summary>
   public class BandagedDropLines : ExcelBandageBase, Microsoft.Office.Interop.Excel.DropLines
   {
      /// <summary>
      /// Set only through WrappedObject. Members called while it is null fail with
      /// NullReferenceException, which the loop does not catch.
      /// </summary>
      private Microsoft.Office.Interop.Excel.DropLines wrappedObject;

      /// <summary>
      /// The setter accepts only objects castable to DropLines. Anything else throws
      /// InvalidCastException on assignment.
      /// </summary>
      public override object WrappedObject
      {
         get
         {
            return this.wrappedObject;
         }
         set
         {
             this.wrappedObject = (Microsoft.Office.Interop.Excel.DropLines) value;
         }
      }

      /// <summary>
      /// Compares the wrapped DropLines with the result of Unwrap on the argument, so equality
      /// depends on the targets, not the wrappers.
      /// </summary>
      public override bool Equals(object obj)
      {
         return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
      }

      /// <summary>
      /// Uses the wrapped object's hash so it agrees with Equals on this side.
      /// </summary>
      public override int GetHashCode()
      {
         return this.wrappedObject.GetHashCode();
      }

      /// <summary>
      /// Select result goes through Resolve and is returned as object. A matching COM failure from
      /// either step causes a full re-call after 50 ms.
      /// </summary>
      public object Select()
      {
         object result;
         UInt32 retries = 10;

         while (true)
         {
            try
            {
               result = ExcelBandageBase.Resolve(this.wrappedObject.Select());
               break;
            }
            catch(COMException ex)
            {
               if (ex.ErrorCode == -2146777998)
               {
                  // The tenth matching failure reaches zero here and rethrows. Traced: failures 1
                  // to 9 leave 9 down to 1 and each waits.
                  if (--retries == 0)
                     throw;
                  System.Threading.Thread.Sleep(50);
               }
               else
                  throw;
            }
         }

         return result;
      }

      /// <summary>
      /// Delete with the same bounded retry. Its return value is passed back untyped.
      /// </summary>
      public object Delete()
      {
         object result;
         UInt32 retries = 10;

         while (true)
         {
            try
            {
               result = ExcelBandageBase.Resolve(this.wrappedObject.Delete());
               break;
            }
            catch(COMException ex)
            {
               if (ex.ErrorCode == -2146777998)
               {
                  if (--retries == 0)
                     throw;
                  System.Threading.Thread.Sleep(50);
               }
               else
                  throw;
            }
         }

         return result;
      }

      /// <summary>
      /// A cast failure after Resolve is outside the caught exception type and propagates
      /// immediately.
      /// </summary>
      public Microsoft.Office.Interop.Excel.Application Application
      {
         get
         {
            Microsoft.Office.Interop.Excel.Application result;
            UInt32 retries = 10;

            while (true)
            {
               try
               {
                  result = (Microsoft.Office.Interop.Excel.Application) ExcelBandageBase.Resolve(this.wrappedObject.Application);
                  break;
               }
               catch(COMException ex)
               {
                  if (ex.ErrorCode == -2146777998)
                  {
                     if (--retries == 0)
                        throw;
                     System.Threading.Thread.Sleep(50);
                  }
                  else
                     throw;
               }
            }

            return result;
         }
      }

      /// <summary>
      /// Unboxes the Resolve result to XlCreator. This works only if the boxed value can be unboxed
      /// to that enum.
      /// </summary>
      public Microsoft.Office.Interop.Excel.XlCreator Creator
      {
         get
         {
            Microsoft.Office.Interop.Excel.XlCreator result;
            UInt32 retries = 10;

            while (true)
            {
               try
               {
                  result = (Microsoft.Office.Interop.Excel.XlCreator) ExcelBandageBase.Resolve(this.wrappedObject.Creator);
                  break;
               }
               catch(COMException ex)
               {
                  if (ex.ErrorCode == -2146777998)
                  {
                     if (--retries == 0)
                        throw;
                     System.Threading.Thread.Sleep(50);
                  }
                  else
                     throw;
               }
            }

            return result;
         }
      }

      /// <summary>
      /// Returns the resolved parent untyped, with no cast and no null check.
      /// </summary>
      public object Parent
      {
         get
         {
            object result;
            UInt32 retries = 10;

            while (true)
            {
               try
               {
                  result = ExcelBandageBase.Resolve(this.wrappedObject.Parent);
                  break;
               }
               catch(COMException ex)
               {
                  if (ex.ErrorCode == -2146777998)
                  {
                     if (--retries == 0)
                        throw;
                     System.Threading.Thread.Sleep(50);
                  }
                  else
                     throw;
               }
            }

            return result;
         }
      }

      /// <summary>
      /// A reference cast, so null passes and a non-string value throws InvalidCastException
      /// without a retry.
      /// </summary>
      public string Name
      {
         get
         {
            string result;
            UInt32 retries = 10;

            while (true)
            {
               try
               {
                  result = (string) ExcelBandageBase.Resolve(this.wrappedObject.Name);
                  break;
               }
               catch(COMException ex)
               {
                  if (ex.ErrorCode == -2146777998)
                  {
                     if (--retries == 0)
                        throw;
                     System.Threading.Thread.Sleep(50);
                  }
                  else
                     throw;
               }
            }

            return result;
         }
      }

      /// <summary>
      /// Border is read, resolved and cast in one attempt, and the same attempt is repeated on the
      /// matching error.
      /// </summary>
      public Microsoft.Office.Interop.Excel.Border Border
      {
         get
         {
            Microsoft.Office.Interop.Excel.Border result;
            UInt32 retries = 10;

            while (true)
            {
               try
               {
                  result = (Microsoft.Office.Interop.Excel.Border) ExcelBandageBase.Resolve(this.wrappedObject.Border);
                  break;
               }
               catch(COMException ex)
               {
                  if (ex.ErrorCode == -2146777998)
                  {
                     if (--retries == 0)
                        throw;
                     System.Threading.Thread.Sleep(50);
                  }
                  else
                     throw;
               }
            }

            return result;
         }
      }

      /// <summary>
      /// ChartFormat follows the identical pattern, with at most ten attempts before the COM error
      /// escapes.
      /// </summary>
      public Microsoft.Office.Interop.Excel.ChartFormat Format
      {
         get
         {
            Microsoft.Office.Interop.Excel.ChartFormat result;
            UInt32 retries = 10;

            while (true)
            {
               try
               {
                  result = (Microsoft.Office.Interop.Excel.ChartFormat) ExcelBandageBase.Resolve(this.wrappedObject.Format);
                  break;
               }
               catch(COMException ex)
               {
                  if (ex.ErrorCode == -2146777998)
                  {
                     if (--retries == 0)
                        throw;
                     System.Threading.Thread.Sleep(50);
                  }
                  else
                     throw;
               }
            }

            return result;
         }
      }

   }

   /// <summary>
   /// Implements the interop LeaderLines interface. Unlike the other wrappers here, Delete and
   /// Select return nothing, and it has no Name property.
   /// </summary>
   public class BandagedLeaderLines : ExcelBandageBase, Microsoft.Office.Interop.Excel.LeaderLines
   {
      /// <summary>
      /// Null until WrappedObject assigns it. Every member assumes it is set.
      /// </summary>
      private Microsoft.Office.Interop.Excel.LeaderLines wrappedObject;

      /// <summary>
      /// The setter's cast enforces that only a LeaderLines can be stored.
      /// </summary>
      public override object WrappedObject
      {
         get
         {
            return this.wrappedObject;
         }
         set
         {
             this.wrappedObject = (Microsoft.Office.Interop.Excel.LeaderLines) value;
         }
      }

      /// <summary>
      /// Equality is delegated to the wrapped LeaderLines after the argument passes through Unwrap.
      /// </summary>
      public override bool Equals(object obj)
      {
         return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
      }

      /// <summary>
      /// Hashes the wrapped object, matching what Equals compares.
      /// </summary>
      public override int GetHashCode()
      {
         return this.wrappedObject.GetHashCode();
      }

      /// <summary>
      /// Because Delete returns void here, no Resolve step runs; only the COM call itself sits
      /// inside the try.
      /// </summary>
      public void Delete()
      {
         // Ten attempts at most: the counter reaches zero on the tenth matching failure, after
         // nine 50 ms waits.
         UInt32 retries = 10;

         while (true)
         {
            try
            {
               // Retried as a whole on the matching error code. Once it returns, break ends the
               // loop and the method returns.
               this.wrappedObject.Delete();
               break;
            }
            catch(COMException ex)
            {
               if (ex.ErrorCode == -2146777998)
               {
                  if (--retries == 0)
                     throw;
                  System.Threading.Thread.Sleep(50);
               }
               else
                  throw;
            }
         }

      }

      /// <summary>
      /// Also void, so nothing is resolved or returned. The loop only decides whether Select
      /// eventually succeeds or the exception escapes.
      /// </summary>
      public void Select()
      {
         UInt32 retries = 10;

         while (true)
         {
            try
            {
               this.wrappedObject.Select();
               break;
            }
            catch(COMException ex)
            {
               // Any other COM error code is rethrown immediately, and non-COM exceptions are not
               // caught.
               if (ex.ErrorCode == -2146777998)
               {
                  if (--retries == 0)
                     throw;
                  System.Threading.Thread.Sleep(50);
               }
               else
                  throw;
            }
         }

      }

      /// <summary>
      /// Resolve and the cast to Application happen inside the try, as in the other wrappers.
      /// </summary>
      public Microsoft.Office.Interop.Excel.Application Application
      {
         get
         {
            Microsoft.Office.Interop.Excel.Application result;
            UInt32 retries = 10;

            while (true)
            {
               try
               {
                  result = (Microsoft.Office.Interop.Excel.Application) ExcelBandageBase.Resolve(this.wrappedObject.Application);
                  break;
               }
               catch(COMException ex)
               {
                  if (ex.ErrorCode == -2146777998)
                  {
                     if (--retries == 0)
                        throw;
                     System.Threading.Thread.Sleep(50);
                  }
                  else
                     throw;
               }
            }

            return result;
         }
      }

      /// <summary>
      /// An unboxing conversion to the XlCreator enum. A failure there is an InvalidCastException
      /// and is not retried.
      /// </summary>
      public Microsoft.Office.Interop.Excel.XlCreator Creator
      {
         get
         {
            Microsoft.Office.Interop.Excel.XlCreator result;
            UInt32 retries = 10;

            while (true)
            {
               try
               {
                  result = (Microsoft.Office.Interop.Excel.XlCreator) ExcelBandageBase.Resolve(this.wrappedObject.Creator);
                  break;
               }
               catch(COMException ex)
               {
                  if (ex.ErrorCode == -2146777998)
                  {
                     if (--retries == 0)
                        throw;
                     System.Threading.Thread.Sleep(50);
                  }
                  else
                     throw;
               }
            }

            return result;
         }
      }

      /// <summary>
      /// Returns the Resolve result as object, without a cast.
      /// </summary>
      public object Parent
      {
         get
         {
            object result;
            UInt32 retries = 10;

            while (true)
            {
               try
               {
                  result = ExcelBandageBase.Resolve(this.wrappedObject.Parent);
                  break;
               }
               catch(COMException ex)
               {
                  if (ex.ErrorCode == -2146777998)
                  {
                     if (--retries == 0)
                        throw;
                     System.Threading.Thread.Sleep(50);
                  }
                  else
                     throw;
               }
            }

            return result;
         }
      }

      /// <summary>
      /// Border goes through the same Resolve-then-cast step, with up to ten attempts on the
      /// matching COM error.
      /// </summary>
      public Microsoft.Office.Interop.Excel.Border Border
      {
         get
         {
            Microsoft.Office.Interop.Excel.Border result;
            UInt32 retries = 10;

            while (true)
            {
               try
               {
                  result = (Microsoft.Office.Interop.Excel.Border) ExcelBandageBase.Resolve(this.wrappedObject.Border);
                  break;
               }
               catch(COMException ex)
               {
                  if (ex.ErrorCode == -2146777998)
                  {
                     if (--retries == 0)
                        throw;
                     System.Threading.Thread.Sleep(50);
                  }
                  else
                     throw;
               }
            }

            return result;
         }
      }

      /// <summary>
      /// Returns ChartFormat under the same retry rule. This is the last member of this wrapper.
      /// </summary>
      public Microsoft.Office.Interop.Excel.ChartFormat Format
      {
         get
         {
            Microsoft.Office.Interop.Excel.ChartFormat result;
            UInt32 retries = 10;

            while (true)
            {
               try
               {
                  result = (Microsoft.Office.Interop.Excel.ChartFormat) ExcelBandageBase.Resolve(this.wrappedObject.Format);
                  break;
               }
               catch(COMException ex)
               {
                  if (ex.ErrorCode == -2146777998)
                  {
                     if (--retries == 0)
                        throw;
                     System.Threading.Thread.Sleep(50);
                  }
                  else
                     throw;
               }
            }

            return result;
         }
      }

   }

   /// <summary>
   /// Implements the interop UpBars interface by forwarding to a wrapped UpBars. Besides the
   /// members the line wrappers share, it also exposes Interior and Fill.
   /// </summary>
   public class BandagedUpBars : ExcelBandageBase, Microsoft.Office.Interop.Excel.UpBars
   {
      /// <summary>
      /// Null until WrappedObject is set. Every forwarding member dereferences it directly.
      /// </summary>
      private Microsoft.Office.Interop.Excel.UpBars wrappedObject;

      /// <summary>
      /// The setter casts to UpBars, so assigning any other object throws InvalidCastException.
      /// </summary>
      public override object WrappedObject
      {
         get
         {
            return this.wrappedObject;
         }
         set
         {
             this.wrappedObject = (Microsoft.Office.Interop.Excel.UpBars) value;
         }
      }

      /// <summary>
      /// Compares the wrapped UpBars with whatever Unwrap returns for the argument.
      /// </summary>
      public override bool Equals(object obj)
      {
         return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
      }

      /// <summary>
      /// Uses the wrapped object's hash code, consistent with Equals.
      /// </summary>
      public override int GetHashCode()
      {
         return this.wrappedObject.GetHashCode();
      }

      /// <summary>
      /// The Select result is resolved and returned as object. A matching COM error leads to a
      /// retry after 50 ms, up to ten calls.
      /// </summary>
      public object Select()
      {
         object result;
         UInt32 retries = 10;

         while (true)
         {
            try
            {
               result = ExcelBandageBase.Resolve(this.wrappedObject.Select());
               break;
            }
            catch(COMException ex)
            {
               if (ex.ErrorCode == -2146777998)
               {
                  if (--retries == 0)
                     throw;
                  System.Threading.Thread.Sleep(50);
               }
               else
                  throw;
            }
         }

         return result;
      }

      /// <summary>
      /// Delete is retried the same way. The last matching failure, on the tenth call, propagates
      /// unchanged.
      /// </summary>
      public object Delete()
      {
         object result;
         UInt32 retries = 10;

         while (true)
         {
            try
            {
               result = ExcelBandageBase.Resolve(this.wrappedObject.Delete());
               break;
            }
            catch(COMException ex)
            {
               if (ex.ErrorCode == -2146777998)
               {
                  if (--retries == 0)
                     throw;
                  System.Threading.Thread.Sleep(50);
               }
               else
                  throw;
            }
         }

         return result;
      }

      /// <summary>
      /// The cast to Application follows Resolve. A cast failure escapes the loop at once.
      /// </summary>
      public Microsoft.Office.Interop.Excel.Application Application
      {
         get
         {
            Microsoft.Office.Interop.Excel.Application result;
            UInt32 retries = 10;

            while (true)
            {
               try
               {
                  result = (Microsoft.Office.Interop.Excel.Application) ExcelBandageBase.Resolve(this.wrappedObject.Application);
                  break;
               }
               catch(COMException ex)
               {
                  if (ex.ErrorCode == -2146777998)
                  {
                     if (--retries == 0)
                        throw;
                     System.Threading.Thread.Sleep(50);
                  }
                  else
                     throw;
               }
            }

            return result;
         }
      }

      /// <summary>
      /// Unboxes the resolved value to the XlCreator enum.
      /// </summary>
      public Microsoft.Office.Interop.Excel.XlCreator Creator
      {
         get
         {
            Microsoft.Office.Interop.Excel.XlCreator result;
            UInt32 retries = 10;

            while (true)
            {
               try
               {
                  result = (Microsoft.Office.Interop.Excel.XlCreator) ExcelBandageBase.Resolve(this.wrappedObject.Creator);
                  break;
               }
               catch(COMException ex)
               {
                  if (ex.ErrorCode == -2146777998)
                  {
                     if (--retries == 0)
                        throw;
                     System.Threading.Thread.Sleep(50);
                  }
                  else
                     throw;
               }
            }

            return result;
         }
      }

      /// <summary>
      /// Returns the resolved parent as object, leaving any cast to the caller.
      /// </summary>
      public object Parent
      {
         get
         {
            object result;
            UInt32 retries = 10;

            while (true)
            {
               try
               {
                  result = ExcelBandageBase.Resolve(this.wrappedObject.Parent);
                  break;
               }
               catch(COMException ex)
               {
                  if (ex.ErrorCode == -2146777998)
                  {
                     if (--retries == 0)
                        throw;
                     System.Threading.Thread.Sleep(50);
                  }
                  else
                     throw;
               }
            }

            return result;
         }
      }

      /// <summary>
      /// Returns the Name as a string. A null from Resolve stays null, and a non-string value
      /// throws InvalidCastException.
      /// </summary>
      public string Name
      {
         get
         {
            string result;
            UInt32 retries = 10;

            while (true)
            {
               try
               {
                  result = (string) ExcelBandageBase.Resolve(this.wrappedObject.Name);
                  break;
               }
               catch(COMException ex)
               {
                  if (ex.ErrorCode == -2146777998)
                  {
                     if (--retries == 0)
                        throw;
                     System.Threading.Thread.Sleep(50);
                  }
                  else
                     throw;
               }
            }

            return result;
         }
      }

      /// <summary>
      /// Border is read, resolved and cast in one attempt, retried only on the checked code.
      /// </summary>
      public Microsoft.Office.Interop.Excel.Border Border
      {
         get
         {
            Microsoft.Office.Interop.Excel.Border result;
            UInt32 retries = 10;

            while (true)
            {
               try
               {
                  result = (Microsoft.Office.Interop.Excel.Border) ExcelBandageBase.Resolve(this.wrappedObject.Border);
                  break;
               }
               catch(COMException ex)
               {
                  if (ex.ErrorCode == -2146777998)
                  {
                     if (--retries == 0)
                        throw;
                     System.Threading.Thread.Sleep(50);
                  }
                  else
                     throw;
               }
            }

            return result;
         }
      }

      /// <summary>
      /// Specific to up bars: reads Interior, passes it through Resolve and casts to Interior. The
      /// same ten-attempt rule applies.
      /// </summary>
      public Microsoft.Office.Interop.Excel.Interior Interior
      {
         get
         {
            Microsoft.Office.Interop.Excel.Interior result;
            UInt32 retries = 10;

            while (true)
            {
               try
               {
                  // A matching COMException from the read or from Resolve repeats both. A cast
                  // failure does not.
                  result = (Microsoft.Office.Interop.Excel.Interior) ExcelBandageBase.Resolve(this.wrappedObject.Interior);
                  break;
               }
               catch(COMException ex)
               {
                  if (ex.ErrorCode == -2146777998)
                  {
                     if (--retries == 0)
                        throw;
                     System.Threading.Thread.Sleep(50);
                  }
                  else
                     throw;
               }
            }

            return result;
         }
      }

      /// <summary>
      /// Also specific to up bars: returns the ChartFillFormat through Resolve and a cast, inside
      /// the shared retry loop.
      /// </summary>
      public Microsoft.Office.Interop.Excel.ChartFillFormat Fill
      {
         get
         {
            Microsoft.Office.Interop.Excel.ChartFillFormat result;
            UInt32 retries = 10;

            while (true)
            {
               try
               {
                  result = (Microsoft.Office.Interop.Excel.ChartFillFormat) ExcelBandageBase.Resolve(this.wrappedObject.Fill);
                  break;
               }
               catch(COMException ex)
               {
                  if (ex.ErrorCode == -2146777998)
                  {
                     if (--retries == 0)
                        throw;
                     System.Threading.Thread.Sleep(50);
                  }
                  else
                     throw;
               }
            }

            return result;
         }
      }

      /// <summary>
      /// The final forwarded member, with the same ten-attempt, 50 ms-spaced handling of the single
      /// checked error code.
      /// </summary>
      public Microsoft.Office.Interop.Excel.ChartFormat Format
      {
         get
         {
            Microsoft.Office.Interop.Excel.ChartFormat result;
            UInt32 retries = 10;

            while (true)
            {
               try
               {
                  result = (Microsoft.Office.Interop.Excel.ChartFormat) ExcelBandageBase.Resolve(this.wrappedObject.Format);
                  break;
               }
               catch(COMException ex)
               {
                  if (ex.ErrorCode == -2146777998)
                  {
                     if (--retries == 0)
                        throw;
                     System.Threading.Thread.Sleep(50);
                  }
                  else
                     throw;
               }
            }

            return result;
         }
      }

   }

}
