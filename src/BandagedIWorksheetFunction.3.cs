/*
 * Forwards a group of worksheet-function calls, from AmorLinc through IfError, to `wrappedObject`
 * as part of the partial class `BandagedIWorksheetFunction`. Each method passes every argument
 * through `ExcelBandageBase.Unwrap` once, calls the same-named member on `wrappedObject` with the
 * arguments in the order received, and returns the result after passing it through
 * `ExcelBandageBase.Resolve`. That result is cast to double, except in IfError, which returns it
 * as object. A COMException whose ErrorCode equals the one fixed value tested in every method is
 * retried after a 50 ms pause, for at most 10 attempts per call. Any other COMException, or the
 * tenth failure, is rethrown. Each method keeps its retry counter local and reads no other state
 * besides `wrappedObject`, so one call's retries never use up another call's budget.
 */
using Microsoft.Office.Interop.Excel;
using Microsoft.VisualBasic;
using System;
using System.Text;
using System.Threading.Tasks;

namespace ExcelBandage
{
    public partial class BandagedIWorksheetFunction : ExcelBandageBase, IWorksheetFunction
    {
/// <summary>
/// Takes seven arguments, tries the call up to 10 times while the retried COM error keeps
/// occurring, and hands back the resolved result as a double.
/// </summary>
public double AmorLinc(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7)
{
   // Unwrapping runs before the retry loop, so each retry passes exactly the same unwrapped
   // arguments and Unwrap runs only once per argument. Reassigning a by-value parameter does not
   // change the caller's variable.
   Arg1 = ExcelBandageBase.Unwrap(Arg1);
   Arg2 = ExcelBandageBase.Unwrap(Arg2);
   Arg3 = ExcelBandageBase.Unwrap(Arg3);
   Arg4 = ExcelBandageBase.Unwrap(Arg4);
   Arg5 = ExcelBandageBase.Unwrap(Arg5);
   Arg6 = ExcelBandageBase.Unwrap(Arg6);
   Arg7 = ExcelBandageBase.Unwrap(Arg7);

   // Retry budget held in an unsigned counter. Trace: failure 1 leaves 9 and retries, failure 9
   // leaves 1 and retries, failure 10 leaves 0 and rethrows. That gives at most 10 attempts and 9
   // sleeps, about 450 ms of waiting on top of the calls themselves. Because the test stops at 0,
   // the uint never wraps below zero.
   var ebrCount = 10u;
   while(true)
   {
      try
      {
         // A successful attempt leaves the loop through this return. The cast runs inside the try,
         // but only COMException is caught. A failed cast or any non-COM exception therefore
         // escapes on the first attempt without a retry.
         return (double)ExcelBandageBase.Resolve(wrappedObject.AmorLinc(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7));
      }
      catch(System.Runtime.InteropServices.COMException e)
      {
         // The && short-circuits, so the counter is decremented only when ErrorCode matches. Any
         // other HRESULT goes straight to the rethrow with the budget untouched.
         if(e.ErrorCode == -2146777998 && --ebrCount > 0)
         {
            // Blocks the calling thread for a fixed 50 ms between attempts; the pause does not
            // grow from one attempt to the next.
            System.Threading.Thread.Sleep(50); 
            continue;
         }
         else
         {
            // A bare throw rethrows the caught COMException itself with its original stack trace,
            // rather than wrapping it.
            throw;
         }
      }
   }
}

/// <summary>
/// Three-argument Convert, forwarded with the same unwrap-once, retry-on-one-error pattern.
/// </summary>
public double Convert(object Arg1, object Arg2, object Arg3)
{
   Arg1 = ExcelBandageBase.Unwrap(Arg1);
   Arg2 = ExcelBandageBase.Unwrap(Arg2);
   Arg3 = ExcelBandageBase.Unwrap(Arg3);

   // Every method in this class starts from 10, and the counter is a local. Nested or concurrent
   // calls each get a full budget of their own.
   var ebrCount = 10u;
   while(true)
   {
      try
      {
         return (double)ExcelBandageBase.Resolve(wrappedObject.Convert(Arg1, Arg2, Arg3));
      }
      catch(System.Runtime.InteropServices.COMException e)
      {
         if(e.ErrorCode == -2146777998 && --ebrCount > 0)
         {
            System.Threading.Thread.Sleep(50); 
            continue;
         }
         else
         {
            throw;
         }
      }
   }
}

/// <summary>
/// AccrInt with seven arguments, handled like AmorLinc.
/// </summary>
public double AccrInt(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7)
{
   Arg1 = ExcelBandageBase.Unwrap(Arg1);
   Arg2 = ExcelBandageBase.Unwrap(Arg2);
   Arg3 = ExcelBandageBase.Unwrap(Arg3);
   Arg4 = ExcelBandageBase.Unwrap(Arg4);
   Arg5 = ExcelBandageBase.Unwrap(Arg5);
   Arg6 = ExcelBandageBase.Unwrap(Arg6);
   Arg7 = ExcelBandageBase.Unwrap(Arg7);

   var ebrCount = 10u;
   while(true)
   {
      try
      {
         // All seven parameters are required in C# here, so a caller must supply every value. They
         // reach `wrappedObject.AccrInt` positionally, in the order received.
         return (double)ExcelBandageBase.Resolve(wrappedObject.AccrInt(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7));
      }
      catch(System.Runtime.InteropServices.COMException e)
      {
         if(e.ErrorCode == -2146777998 && --ebrCount > 0)
         {
            System.Threading.Thread.Sleep(50); 
            continue;
         }
         else
         {
            throw;
         }
      }
   }
}

/// <summary>
/// Five-argument AccrIntM, with the same retry loop.
/// </summary>
public double AccrIntM(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5)
{
   Arg1 = ExcelBandageBase.Unwrap(Arg1);
   Arg2 = ExcelBandageBase.Unwrap(Arg2);
   Arg3 = ExcelBandageBase.Unwrap(Arg3);
   Arg4 = ExcelBandageBase.Unwrap(Arg4);
   Arg5 = ExcelBandageBase.Unwrap(Arg5);

   var ebrCount = 10u;
   while(true)
   {
      try
      {
         return (double)ExcelBandageBase.Resolve(wrappedObject.AccrIntM(Arg1, Arg2, Arg3, Arg4, Arg5));
      }
      catch(System.Runtime.InteropServices.COMException e)
      {
         // If the matching error persists through all ten attempts, only the tenth COMException
         // reaches the caller. The nine earlier ones are discarded without being logged.
         if(e.ErrorCode == -2146777998 && --ebrCount > 0)
         {
            System.Threading.Thread.Sleep(50); 
            continue;
         }
         else
         {
            throw;
         }
      }
   }
}

/// <summary>
/// Three-argument WorkDay, forwarded and retried.
/// </summary>
public double WorkDay(object Arg1, object Arg2, object Arg3)
{
   Arg1 = ExcelBandageBase.Unwrap(Arg1);
   Arg2 = ExcelBandageBase.Unwrap(Arg2);
   Arg3 = ExcelBandageBase.Unwrap(Arg3);

   var ebrCount = 10u;
   while(true)
   {
      try
      {
         // Resolve is applied only to a successful result. The failure path never calls Resolve.
         return (double)ExcelBandageBase.Resolve(wrappedObject.WorkDay(Arg1, Arg2, Arg3));
      }
      catch(System.Runtime.InteropServices.COMException e)
      {
         if(e.ErrorCode == -2146777998 && --ebrCount > 0)
         {
            System.Threading.Thread.Sleep(50); 
            continue;
         }
         else
         {
            throw;
         }
      }
   }
}

/// <summary>
/// Three-argument NetworkDays, forwarded and retried.
/// </summary>
public double NetworkDays(object Arg1, object Arg2, object Arg3)
{
   Arg1 = ExcelBandageBase.Unwrap(Arg1);
   Arg2 = ExcelBandageBase.Unwrap(Arg2);
   Arg3 = ExcelBandageBase.Unwrap(Arg3);

   var ebrCount = 10u;
   while(true)
   {
      try
      {
         // A retry repeats the whole call to `wrappedObject.NetworkDays` from the start, with the
         // same arguments.
         return (double)ExcelBandageBase.Resolve(wrappedObject.NetworkDays(Arg1, Arg2, Arg3));
      }
      catch(System.Runtime.InteropServices.COMException e)
      {
         if(e.ErrorCode == -2146777998 && --ebrCount > 0)
         {
            System.Threading.Thread.Sleep(50); 
            continue;
         }
         else
         {
            throw;
         }
      }
   }
}

/// <summary>
/// Gcd takes 30 untyped arguments, each unwrapped and forwarded in order.
/// </summary>
public double Gcd(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
{
   // All 30 arguments are unwrapped one line at a time before the first attempt. Adding or
   // removing a parameter means changing the signature, this list and the forwarding call
   // together, or the positions will no longer line up.
   Arg1 = ExcelBandageBase.Unwrap(Arg1);
   Arg2 = ExcelBandageBase.Unwrap(Arg2);
   Arg3 = ExcelBandageBase.Unwrap(Arg3);
   Arg4 = ExcelBandageBase.Unwrap(Arg4);
   Arg5 = ExcelBandageBase.Unwrap(Arg5);
   Arg6 = ExcelBandageBase.Unwrap(Arg6);
   Arg7 = ExcelBandageBase.Unwrap(Arg7);
   Arg8 = ExcelBandageBase.Unwrap(Arg8);
   Arg9 = ExcelBandageBase.Unwrap(Arg9);
   Arg10 = ExcelBandageBase.Unwrap(Arg10);
   Arg11 = ExcelBandageBase.Unwrap(Arg11);
   Arg12 = ExcelBandageBase.Unwrap(Arg12);
   Arg13 = ExcelBandageBase.Unwrap(Arg13);
   Arg14 = ExcelBandageBase.Unwrap(Arg14);
   Arg15 = ExcelBandageBase.Unwrap(Arg15);
   Arg16 = ExcelBandageBase.Unwrap(Arg16);
   Arg17 = ExcelBandageBase.Unwrap(Arg17);
   Arg18 = ExcelBandageBase.Unwrap(Arg18);
   Arg19 = ExcelBandageBase.Unwrap(Arg19);
   Arg20 = ExcelBandageBase.Unwrap(Arg20);
   Arg21 = ExcelBandageBase.Unwrap(Arg21);
   Arg22 = ExcelBandageBase.Unwrap(Arg22);
   Arg23 = ExcelBandageBase.Unwrap(Arg23);
   Arg24 = ExcelBandageBase.Unwrap(Arg24);
   Arg25 = ExcelBandageBase.Unwrap(Arg25);
   Arg26 = ExcelBandageBase.Unwrap(Arg26);
   Arg27 = ExcelBandageBase.Unwrap(Arg27);
   Arg28 = ExcelBandageBase.Unwrap(Arg28);
   Arg29 = ExcelBandageBase.Unwrap(Arg29);
   Arg30 = ExcelBandageBase.Unwrap(Arg30);

   var ebrCount = 10u;
   while(true)
   {
      try
      {
         // Thirty arguments are passed on every attempt. A retry re-sends all of them, not just
         // the ones that changed.
         return (double)ExcelBandageBase.Resolve(wrappedObject.Gcd(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
      }
      catch(System.Runtime.InteropServices.COMException e)
      {
         if(e.ErrorCode == -2146777998 && --ebrCount > 0)
         {
            System.Threading.Thread.Sleep(50); 
            continue;
         }
         else
         {
            throw;
         }
      }
   }
}

/// <summary>
/// MultiNomial has the same 30-argument shape as Gcd.
/// </summary>
public double MultiNomial(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
{
   Arg1 = ExcelBandageBase.Unwrap(Arg1);
   Arg2 = ExcelBandageBase.Unwrap(Arg2);
   Arg3 = ExcelBandageBase.Unwrap(Arg3);
   Arg4 = ExcelBandageBase.Unwrap(Arg4);
   Arg5 = ExcelBandageBase.Unwrap(Arg5);
   Arg6 = ExcelBandageBase.Unwrap(Arg6);
   Arg7 = ExcelBandageBase.Unwrap(Arg7);
   Arg8 = ExcelBandageBase.Unwrap(Arg8);
   Arg9 = ExcelBandageBase.Unwrap(Arg9);
   Arg10 = ExcelBandageBase.Unwrap(Arg10);
   Arg11 = ExcelBandageBase.Unwrap(Arg11);
   Arg12 = ExcelBandageBase.Unwrap(Arg12);
   Arg13 = ExcelBandageBase.Unwrap(Arg13);
   Arg14 = ExcelBandageBase.Unwrap(Arg14);
   Arg15 = ExcelBandageBase.Unwrap(Arg15);
   Arg16 = ExcelBandageBase.Unwrap(Arg16);
   Arg17 = ExcelBandageBase.Unwrap(Arg17);
   Arg18 = ExcelBandageBase.Unwrap(Arg18);
   Arg19 = ExcelBandageBase.Unwrap(Arg19);
   Arg20 = ExcelBandageBase.Unwrap(Arg20);
   Arg21 = ExcelBandageBase.Unwrap(Arg21);
   Arg22 = ExcelBandageBase.Unwrap(Arg22);
   Arg23 = ExcelBandageBase.Unwrap(Arg23);
   Arg24 = ExcelBandageBase.Unwrap(Arg24);
   Arg25 = ExcelBandageBase.Unwrap(Arg25);
   Arg26 = ExcelBandageBase.Unwrap(Arg26);
   Arg27 = ExcelBandageBase.Unwrap(Arg27);
   Arg28 = ExcelBandageBase.Unwrap(Arg28);
   Arg29 = ExcelBandageBase.Unwrap(Arg29);
   Arg30 = ExcelBandageBase.Unwrap(Arg30);

   var ebrCount = 10u;
   while(true)
   {
      try
      {
         // Arguments go across in the order Arg1 to Arg30. Swapping two here would silently change
         // which value Excel sees at each position.
         return (double)ExcelBandageBase.Resolve(wrappedObject.MultiNomial(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
      }
      catch(System.Runtime.InteropServices.COMException e)
      {
         if(e.ErrorCode == -2146777998 && --ebrCount > 0)
         {
            System.Threading.Thread.Sleep(50); 
            continue;
         }
         else
         {
            throw;
         }
      }
   }
}

/// <summary>
/// Lcm has the same 30-argument shape as Gcd.
/// </summary>
public double Lcm(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
{
   Arg1 = ExcelBandageBase.Unwrap(Arg1);
   Arg2 = ExcelBandageBase.Unwrap(Arg2);
   Arg3 = ExcelBandageBase.Unwrap(Arg3);
   Arg4 = ExcelBandageBase.Unwrap(Arg4);
   Arg5 = ExcelBandageBase.Unwrap(Arg5);
   Arg6 = ExcelBandageBase.Unwrap(Arg6);
   Arg7 = ExcelBandageBase.Unwrap(Arg7);
   Arg8 = ExcelBandageBase.Unwrap(Arg8);
   Arg9 = ExcelBandageBase.Unwrap(Arg9);
   Arg10 = ExcelBandageBase.Unwrap(Arg10);
   Arg11 = ExcelBandageBase.Unwrap(Arg11);
   Arg12 = ExcelBandageBase.Unwrap(Arg12);
   Arg13 = ExcelBandageBase.Unwrap(Arg13);
   Arg14 = ExcelBandageBase.Unwrap(Arg14);
   Arg15 = ExcelBandageBase.Unwrap(Arg15);
   Arg16 = ExcelBandageBase.Unwrap(Arg16);
   Arg17 = ExcelBandageBase.Unwrap(Arg17);
   Arg18 = ExcelBandageBase.Unwrap(Arg18);
   Arg19 = ExcelBandageBase.Unwrap(Arg19);
   Arg20 = ExcelBandageBase.Unwrap(Arg20);
   Arg21 = ExcelBandageBase.Unwrap(Arg21);
   Arg22 = ExcelBandageBase.Unwrap(Arg22);
   Arg23 = ExcelBandageBase.Unwrap(Arg23);
   Arg24 = ExcelBandageBase.Unwrap(Arg24);
   Arg25 = ExcelBandageBase.Unwrap(Arg25);
   Arg26 = ExcelBandageBase.Unwrap(Arg26);
   Arg27 = ExcelBandageBase.Unwrap(Arg27);
   Arg28 = ExcelBandageBase.Unwrap(Arg28);
   Arg29 = ExcelBandageBase.Unwrap(Arg29);
   Arg30 = ExcelBandageBase.Unwrap(Arg30);

   var ebrCount = 10u;
   while(true)
   {
      try
      {
         // Like the other double-returning methods, the resolved value must cast to double, or the
         // call fails without a retry.
         return (double)ExcelBandageBase.Resolve(wrappedObject.Lcm(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
      }
      catch(System.Runtime.InteropServices.COMException e)
      {
         if(e.ErrorCode == -2146777998 && --ebrCount > 0)
         {
            System.Threading.Thread.Sleep(50); 
            continue;
         }
         else
         {
            throw;
         }
      }
   }
}

/// <summary>
/// Two-argument FVSchedule, forwarded and retried.
/// </summary>
public double FVSchedule(object Arg1, object Arg2)
{
   Arg1 = ExcelBandageBase.Unwrap(Arg1);
   Arg2 = ExcelBandageBase.Unwrap(Arg2);

   var ebrCount = 10u;
   while(true)
   {
      try
      {
         // Both arguments were unwrapped once above, and every attempt reuses them.
         return (double)ExcelBandageBase.Resolve(wrappedObject.FVSchedule(Arg1, Arg2));
      }
      catch(System.Runtime.InteropServices.COMException e)
      {
         if(e.ErrorCode == -2146777998 && --ebrCount > 0)
         {
            System.Threading.Thread.Sleep(50); 
            continue;
         }
         else
         {
            throw;
         }
      }
   }
}

/// <summary>
/// SumIfs takes two Range-typed parameters followed by 27 untyped ones, 29 in total.
/// </summary>
public double SumIfs(Microsoft.Office.Interop.Excel.Range Arg1, Microsoft.Office.Interop.Excel.Range Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29)
{
   // Unwrap's result is cast back to Range so it fits the Range-typed parameter. A null result
   // stays null, but a non-Range object throws InvalidCastException here, before any attempt
   // reaches `wrappedObject`.
   Arg1 = (Microsoft.Office.Interop.Excel.Range) ExcelBandageBase.Unwrap(Arg1);
   Arg2 = (Microsoft.Office.Interop.Excel.Range) ExcelBandageBase.Unwrap(Arg2);
   // From Arg3 on, the parameters are object, so no cast is needed and any unwrapped value is
   // accepted.
   Arg3 = ExcelBandageBase.Unwrap(Arg3);
   Arg4 = ExcelBandageBase.Unwrap(Arg4);
   Arg5 = ExcelBandageBase.Unwrap(Arg5);
   Arg6 = ExcelBandageBase.Unwrap(Arg6);
   Arg7 = ExcelBandageBase.Unwrap(Arg7);
   Arg8 = ExcelBandageBase.Unwrap(Arg8);
   Arg9 = ExcelBandageBase.Unwrap(Arg9);
   Arg10 = ExcelBandageBase.Unwrap(Arg10);
   Arg11 = ExcelBandageBase.Unwrap(Arg11);
   Arg12 = ExcelBandageBase.Unwrap(Arg12);
   Arg13 = ExcelBandageBase.Unwrap(Arg13);
   Arg14 = ExcelBandageBase.Unwrap(Arg14);
   Arg15 = ExcelBandageBase.Unwrap(Arg15);
   Arg16 = ExcelBandageBase.Unwrap(Arg16);
   Arg17 = ExcelBandageBase.Unwrap(Arg17);
   Arg18 = ExcelBandageBase.Unwrap(Arg18);
   Arg19 = ExcelBandageBase.Unwrap(Arg19);
   Arg20 = ExcelBandageBase.Unwrap(Arg20);
   Arg21 = ExcelBandageBase.Unwrap(Arg21);
   Arg22 = ExcelBandageBase.Unwrap(Arg22);
   Arg23 = ExcelBandageBase.Unwrap(Arg23);
   Arg24 = ExcelBandageBase.Unwrap(Arg24);
   Arg25 = ExcelBandageBase.Unwrap(Arg25);
   Arg26 = ExcelBandageBase.Unwrap(Arg26);
   Arg27 = ExcelBandageBase.Unwrap(Arg27);
   Arg28 = ExcelBandageBase.Unwrap(Arg28);
   Arg29 = ExcelBandageBase.Unwrap(Arg29);

   var ebrCount = 10u;
   while(true)
   {
      try
      {
         // The two Range arguments and 27 objects are forwarded positionally, matching the
         // signature's order.
         return (double)ExcelBandageBase.Resolve(wrappedObject.SumIfs(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29));
      }
      catch(System.Runtime.InteropServices.COMException e)
      {
         if(e.ErrorCode == -2146777998 && --ebrCount > 0)
         {
            System.Threading.Thread.Sleep(50); 
            continue;
         }
         else
         {
            throw;
         }
      }
   }
}

/// <summary>
/// CountIfs takes one Range-typed parameter followed by 29 untyped ones, 30 in total.
/// </summary>
public double CountIfs(Microsoft.Office.Interop.Excel.Range Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
{
   // Only Arg1 needs the cast back to Range; a non-Range result from Unwrap throws here, before
   // the loop.
   Arg1 = (Microsoft.Office.Interop.Excel.Range) ExcelBandageBase.Unwrap(Arg1);
   Arg2 = ExcelBandageBase.Unwrap(Arg2);
   Arg3 = ExcelBandageBase.Unwrap(Arg3);
   Arg4 = ExcelBandageBase.Unwrap(Arg4);
   Arg5 = ExcelBandageBase.Unwrap(Arg5);
   Arg6 = ExcelBandageBase.Unwrap(Arg6);
   Arg7 = ExcelBandageBase.Unwrap(Arg7);
   Arg8 = ExcelBandageBase.Unwrap(Arg8);
   Arg9 = ExcelBandageBase.Unwrap(Arg9);
   Arg10 = ExcelBandageBase.Unwrap(Arg10);
   Arg11 = ExcelBandageBase.Unwrap(Arg11);
   Arg12 = ExcelBandageBase.Unwrap(Arg12);
   Arg13 = ExcelBandageBase.Unwrap(Arg13);
   Arg14 = ExcelBandageBase.Unwrap(Arg14);
   Arg15 = ExcelBandageBase.Unwrap(Arg15);
   Arg16 = ExcelBandageBase.Unwrap(Arg16);
   Arg17 = ExcelBandageBase.Unwrap(Arg17);
   Arg18 = ExcelBandageBase.Unwrap(Arg18);
   Arg19 = ExcelBandageBase.Unwrap(Arg19);
   Arg20 = ExcelBandageBase.Unwrap(Arg20);
   Arg21 = ExcelBandageBase.Unwrap(Arg21);
   Arg22 = ExcelBandageBase.Unwrap(Arg22);
   Arg23 = ExcelBandageBase.Unwrap(Arg23);
   Arg24 = ExcelBandageBase.Unwrap(Arg24);
   Arg25 = ExcelBandageBase.Unwrap(Arg25);
   Arg26 = ExcelBandageBase.Unwrap(Arg26);
   Arg27 = ExcelBandageBase.Unwrap(Arg27);
   Arg28 = ExcelBandageBase.Unwrap(Arg28);
   Arg29 = ExcelBandageBase.Unwrap(Arg29);
   Arg30 = ExcelBandageBase.Unwrap(Arg30);

   var ebrCount = 10u;
   while(true)
   {
      try
      {
         // The retry loop is identical to the other methods: up to 10 attempts, 50 ms apart, only
         // for the single matching ErrorCode.
         return (double)ExcelBandageBase.Resolve(wrappedObject.CountIfs(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
      }
      catch(System.Runtime.InteropServices.COMException e)
      {
         if(e.ErrorCode == -2146777998 && --ebrCount > 0)
         {
            System.Threading.Thread.Sleep(50); 
            continue;
         }
         else
         {
            throw;
         }
      }
   }
}

/// <summary>
/// AverageIf takes a Range first, then two untyped arguments.
/// </summary>
public double AverageIf(Microsoft.Office.Interop.Excel.Range Arg1, object Arg2, object Arg3)
{
   // The cast back to Range happens once, outside the loop, so a bad cast is never retried.
   Arg1 = (Microsoft.Office.Interop.Excel.Range) ExcelBandageBase.Unwrap(Arg1);
   Arg2 = ExcelBandageBase.Unwrap(Arg2);
   Arg3 = ExcelBandageBase.Unwrap(Arg3);

   var ebrCount = 10u;
   while(true)
   {
      try
      {
         return (double)ExcelBandageBase.Resolve(wrappedObject.AverageIf(Arg1, Arg2, Arg3));
      }
      catch(System.Runtime.InteropServices.COMException e)
      {
         if(e.ErrorCode == -2146777998 && --ebrCount > 0)
         {
            System.Threading.Thread.Sleep(50); 
            continue;
         }
         else
         {
            throw;
         }
      }
   }
}

/// <summary>
/// AverageIfs has the same shape as SumIfs: two Range-typed parameters, then 27 untyped ones.
/// </summary>
public double AverageIfs(Microsoft.Office.Interop.Excel.Range Arg1, Microsoft.Office.Interop.Excel.Range Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29)
{
   // Both Range parameters are cast after unwrapping. The first one that fails stops the method
   // before Arg2 or any later argument is touched.
   Arg1 = (Microsoft.Office.Interop.Excel.Range) ExcelBandageBase.Unwrap(Arg1);
   Arg2 = (Microsoft.Office.Interop.Excel.Range) ExcelBandageBase.Unwrap(Arg2);
   Arg3 = ExcelBandageBase.Unwrap(Arg3);
   Arg4 = ExcelBandageBase.Unwrap(Arg4);
   Arg5 = ExcelBandageBase.Unwrap(Arg5);
   Arg6 = ExcelBandageBase.Unwrap(Arg6);
   Arg7 = ExcelBandageBase.Unwrap(Arg7);
   Arg8 = ExcelBandageBase.Unwrap(Arg8);
   Arg9 = ExcelBandageBase.Unwrap(Arg9);
   Arg10 = ExcelBandageBase.Unwrap(Arg10);
   Arg11 = ExcelBandageBase.Unwrap(Arg11);
   Arg12 = ExcelBandageBase.Unwrap(Arg12);
   Arg13 = ExcelBandageBase.Unwrap(Arg13);
   Arg14 = ExcelBandageBase.Unwrap(Arg14);
   Arg15 = ExcelBandageBase.Unwrap(Arg15);
   Arg16 = ExcelBandageBase.Unwrap(Arg16);
   Arg17 = ExcelBandageBase.Unwrap(Arg17);
   Arg18 = ExcelBandageBase.Unwrap(Arg18);
   Arg19 = ExcelBandageBase.Unwrap(Arg19);
   Arg20 = ExcelBandageBase.Unwrap(Arg20);
   Arg21 = ExcelBandageBase.Unwrap(Arg21);
   Arg22 = ExcelBandageBase.Unwrap(Arg22);
   Arg23 = ExcelBandageBase.Unwrap(Arg23);
   Arg24 = ExcelBandageBase.Unwrap(Arg24);
   Arg25 = ExcelBandageBase.Unwrap(Arg25);
   Arg26 = ExcelBandageBase.Unwrap(Arg26);
   Arg27 = ExcelBandageBase.Unwrap(Arg27);
   Arg28 = ExcelBandageBase.Unwrap(Arg28);
   Arg29 = ExcelBandageBase.Unwrap(Arg29);

   var ebrCount = 10u;
   while(true)
   {
      try
      {
         // All 29 arguments are forwarded in signature order on every attempt.
         return (double)ExcelBandageBase.Resolve(wrappedObject.AverageIfs(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29));
      }
      catch(System.Runtime.InteropServices.COMException e)
      {
         if(e.ErrorCode == -2146777998 && --ebrCount > 0)
         {
            System.Threading.Thread.Sleep(50); 
            continue;
         }
         else
         {
            throw;
         }
      }
   }
}

/// <summary>
/// IfError is the only method here that returns object rather than double.
/// </summary>
public object IfError(object Arg1, object Arg2)
{
   Arg1 = ExcelBandageBase.Unwrap(Arg1);
   Arg2 = ExcelBandageBase.Unwrap(Arg2);

   var ebrCount = 10u;
   while(true)
   {
      try
      {
         // The resolved value is returned without a cast, so whatever type Resolve yields reaches
         // the caller unchanged. As a result, this method cannot fail on a cast.
         return ExcelBandageBase.Resolve(wrappedObject.IfError(Arg1, Arg2));
      }
      catch(System.Runtime.InteropServices.COMException e)
      {
         // The retry rule is the same as for the double-returning methods: a matching ErrorCode
         // with budget left sleeps and loops, and everything else is rethrown.
         if(e.ErrorCode == -2146777998 && --ebrCount > 0)
         {
            System.Threading.Thread.Sleep(50); 
            continue;
         }
         else
         {
            throw;
         }
      }
   }
}
    }
}
