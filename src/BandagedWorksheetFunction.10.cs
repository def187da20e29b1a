/*
 * Provides statistical members of the WorksheetFunction interface by forwarding each call to the
 * same-named member of wrappedObject, inside a partial class derived from ExcelBandageBase. Every
 * method follows one path: it passes each argument through Unwrap once, calls wrappedObject,
 * passes the raw return through Resolve and casts it to double. The call sits in a retry loop that
 * catches only COMException carrying one specific error code, sleeping 50 ms between attempts and
 * making at most ten attempts before rethrowing. Any other COMException, and any exception of
 * another type, leaves the method at once. The methods share no state of their own beyond
 * wrappedObject and the base helpers, and none needs another to be called first.
 */
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
  public partial class BandagedWorksheetFunction : ExcelBandageBase, WorksheetFunction
  {
    /// <summary>
    /// Forwards to wrappedObject.Correl. Every method below repeats this same retry pattern word
    /// for word, so a change to the retry policy must be made in each method.
    /// </summary>
    public double Correl(object Arg1, object Arg2)
    {
      // Unwrapping happens once, before the loop, so a retried attempt passes the same
      // already-unwrapped objects and does not call Unwrap again.
      Arg1 = Unwrap(Arg1);
      Arg2 = Unwrap(Arg2);
      // This is the attempt budget. The counter drops on each matching failure and is tested after
      // the drop. Failures 1 to 9 leave it at 9 down to 1 and sleep; failure 10 brings it to 0 and
      // rethrows. That gives at most ten calls and nine 50 ms waits, about 450 ms of sleeping. A
      // starting value of 1 would mean no retry at all.
      uint num = 10;
      double result;
      while (true)
      {
        try
        {
          // The cast sits inside the try, but only COMException is caught. If Resolve returns
          // anything other than a boxed double, even a boxed int, the InvalidCastException
          // propagates at once with no retry.
          result = (double)Resolve(wrappedObject.Correl(Arg1, Arg2));
          break;
        }
        catch (System.Runtime.InteropServices.COMException ex)
        {
          // Only this one error code is treated as worth retrying. It is compared exactly against
          // ErrorCode, which holds the HRESULT as a signed int.
          if (ex.ErrorCode == -2146777998)
          {
            // The counter is decremented first and tested second, which is why ten, not eleven,
            // matching failures end the loop.
            if ((num -= 1u) == 0)
            {
              // A bare throw rethrows the caught COMException with its stack trace intact, so the
              // caller sees the error from the tenth attempt.
              throw;
            }
            // Thread.Sleep blocks the calling thread for the whole 50 ms pause before the next
            // attempt.
            System.Threading.Thread.Sleep(50);
            // Returns to the top of the loop to call wrappedObject.Correl again with the same
            // unwrapped arguments.
            continue;
          }
          // A COMException with any other code is rethrown on its first occurrence, without
          // sleeping and without touching the counter.
          throw;
        }
      }
      // result is only assigned on the break path, so reaching this return means one call and its
      // cast succeeded.
      return result;
    }

    /// <summary>
    /// Forwards to wrappedObject.Covar using the same shape as Correl. Each method has its own
    /// local counter, so retries in one call never use up the budget of another call.
    /// </summary>
    public double Covar(object Arg1, object Arg2)
    {
      Arg1 = Unwrap(Arg1);
      Arg2 = Unwrap(Arg2);
      // The counter starts fresh at ten on every call to Covar, so it holds nothing over between
      // calls.
      uint num = 10;
      double result;
      while (true)
      {
        try
        {
          // Resolve receives whatever Covar returned, and its result must unbox exactly to double.
          result = (double)Resolve(wrappedObject.Covar(Arg1, Arg2));
          break;
        }
        catch (System.Runtime.InteropServices.COMException ex)
        {
          // This is the same single retried code as in Correl. If this check changes in one method
          // but not the others, the methods would retry on different errors.
          if (ex.ErrorCode == -2146777998)
          {
            if ((num -= 1u) == 0)
            {
              throw;
            }
            System.Threading.Thread.Sleep(50);
            continue;
          }
          throw;
        }
      }
      return result;
    }

    /// <summary>
    /// Forwards to wrappedObject.Forecast. Arg1 is typed double while Arg2 and Arg3 are objects,
    /// and all three still go through Unwrap.
    /// </summary>
    public double Forecast(double Arg1, object Arg2, object Arg3)
    {
      // Unwrap works on object, so the double is boxed on the way in and unboxed by the cast on
      // the way out. If Unwrap returns anything but a boxed double, the cast throws
      // InvalidCastException here, before the loop and before any call to wrappedObject.
      Arg1 = (double)Unwrap(Arg1);
      Arg2 = Unwrap(Arg2);
      Arg3 = Unwrap(Arg3);
      uint num = 10u;
      double result;
      while (true)
      {
        try
        {
          // The double is passed by value, so every attempt in the loop sees the same number.
          result = (double)Resolve(wrappedObject.Forecast(Arg1, Arg2, Arg3));
          break;
        }
        catch (System.Runtime.InteropServices.COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            // A tenth matching failure ends Forecast with the COMException from that last attempt.
            if ((num -= 1u) == 0)
            {
              throw;
            }
            System.Threading.Thread.Sleep(50);
            continue;
          }
          throw;
        }
      }
      return result;
    }

    /// <summary>
    /// Forwards to wrappedObject.FTest with two unwrapped object arguments, retrying only on the
    /// one COM error code.
    /// </summary>
    public double FTest(object Arg1, object Arg2)
    {
      Arg1 = Unwrap(Arg1);
      Arg2 = Unwrap(Arg2);
      uint num = 10u;
      double result;
      while (true)
      {
        try
        {
          // Both arguments are passed in their original order; swapping them would change what
          // wrappedObject.FTest receives.
          result = (double)Resolve(wrappedObject.FTest(Arg1, Arg2));
          break;
        }
        catch (System.Runtime.InteropServices.COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            // After nine failed attempts and nine sleeps, one more matching failure rethrows here.
            if ((num -= 1u) == 0)
            {
              throw;
            }
            System.Threading.Thread.Sleep(50);
            continue;
          }
          throw;
        }
      }
      return result;
    }

    /// <summary>
    /// Forwards to wrappedObject.Intercept, using the same unwrap, call, resolve and cast steps as
    /// Correl.
    /// </summary>
    public double Intercept(object Arg1, object Arg2)
    {
      Arg1 = Unwrap(Arg1);
      Arg2 = Unwrap(Arg2);
      uint num = 10u;
      double result;
      while (true)
      {
        try
        {
          // A success on any attempt breaks out straight away, so later attempts are never made.
          result = (double)Resolve(wrappedObject.Intercept(Arg1, Arg2));
          break;
        }
        catch (System.Runtime.InteropServices.COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((num -= 1u) == 0)
            {
              throw;
            }
            System.Threading.Thread.Sleep(50);
            continue;
          }
          throw;
        }
      }
      return result;
    }

    /// <summary>
    /// Forwards to wrappedObject.Pearson with two unwrapped object arguments.
    /// </summary>
    public double Pearson(object Arg1, object Arg2)
    {
      Arg1 = Unwrap(Arg1);
      Arg2 = Unwrap(Arg2);
      uint num = 10u;
      double result;
      while (true)
      {
        try
        {
          result = (double)Resolve(wrappedObject.Pearson(Arg1, Arg2));
          break;
        }
        catch (System.Runtime.InteropServices.COMException ex)
        {
          // Codes other than the one matched here skip the sleep entirely and surface on the first
          // failure.
          if (ex.ErrorCode == -2146777998)
          {
            if ((num -= 1u) == 0)
            {
              throw;
            }
            System.Threading.Thread.Sleep(50);
            continue;
          }
          throw;
        }
      }
      return result;
    }

    /// <summary>
    /// Forwards to wrappedObject.RSq, using the same ten-attempt budget as every other method here.
    /// </summary>
    public double RSq(object Arg1, object Arg2)
    {
      Arg1 = Unwrap(Arg1);
      Arg2 = Unwrap(Arg2);
      uint num = 10u;
      double result;
      while (true)
      {
        try
        {
          // Resolve runs on each successful return before the cast, and only then does the loop
          // break.
          result = (double)Resolve(wrappedObject.RSq(Arg1, Arg2));
          break;
        }
        catch (System.Runtime.InteropServices.COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((num -= 1u) == 0)
            {
              throw;
            }
            System.Threading.Thread.Sleep(50);
            continue;
          }
          throw;
        }
      }
      return result;
    }

    /// <summary>
    /// Forwards to wrappedObject.StEyx with two unwrapped object arguments.
    /// </summary>
    public double StEyx(object Arg1, object Arg2)
    {
      Arg1 = Unwrap(Arg1);
      Arg2 = Unwrap(Arg2);
      uint num = 10u;
      double result;
      while (true)
      {
        try
        {
          result = (double)Resolve(wrappedObject.StEyx(Arg1, Arg2));
          break;
        }
        catch (System.Runtime.InteropServices.COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((num -= 1u) == 0)
            {
              throw;
            }
            // The wait is a fixed 50 ms with no backoff, so the gap between attempts is the same
            // each time.
            System.Threading.Thread.Sleep(50);
            continue;
          }
          throw;
        }
      }
      return result;
    }

    /// <summary>
    /// Forwards to wrappedObject.Slope, following the same retry and rethrow rules as Correl.
    /// </summary>
    public double Slope(object Arg1, object Arg2)
    {
      Arg1 = Unwrap(Arg1);
      Arg2 = Unwrap(Arg2);
      uint num = 10u;
      double result;
      while (true)
      {
        try
        {
          // An exception from Resolve that is not a COMException also escapes without retry,
          // because only COMException is caught.
          result = (double)Resolve(wrappedObject.Slope(Arg1, Arg2));
          break;
        }
        catch (System.Runtime.InteropServices.COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((num -= 1u) == 0)
            {
              throw;
            }
            System.Threading.Thread.Sleep(50);
            continue;
          }
          throw;
        }
      }
      return result;
    }

    /// <summary>
    /// Forwards to wrappedObject.TTest with two object arguments and two double arguments.
    /// </summary>
    public double TTest(object Arg1, object Arg2, double Arg3, double Arg4)
    {
      Arg1 = Unwrap(Arg1);
      Arg2 = Unwrap(Arg2);
      // Arg3 and Arg4 take the unwrap-and-cast path. A failed cast on either stops the method
      // before the loop starts, so no attempt is made.
      Arg3 = (double)Unwrap(Arg3);
      Arg4 = (double)Unwrap(Arg4);
      uint num = 10u;
      double result;
      while (true)
      {
        try
        {
          // All four unwrapped values are reused unchanged on each retry.
          result = (double)Resolve(wrappedObject.TTest(Arg1, Arg2, Arg3, Arg4));
          break;
        }
        catch (System.Runtime.InteropServices.COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((num -= 1u) == 0)
            {
              throw;
            }
            System.Threading.Thread.Sleep(50);
            continue;
          }
          throw;
        }
      }
      return result;
    }

    /// <summary>
    /// Forwards to wrappedObject.Prob. Arg3 is a double that goes through the cast, while Arg4
    /// stays an object like Arg1 and Arg2.
    /// </summary>
    public double Prob(object Arg1, object Arg2, double Arg3, object Arg4)
    {
      Arg1 = Unwrap(Arg1);
      Arg2 = Unwrap(Arg2);
      // Only Arg3 is cast back after Unwrap, because it is the only double parameter; Arg4 keeps
      // whatever object Unwrap returns.
      Arg3 = (double)Unwrap(Arg3);
      Arg4 = Unwrap(Arg4);
      uint num = 10u;
      double result;
      while (true)
      {
        try
        {
          result = (double)Resolve(wrappedObject.Prob(Arg1, Arg2, Arg3, Arg4));
          break;
        }
        catch (System.Runtime.InteropServices.COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((num -= 1u) == 0)
            {
              throw;
            }
            System.Threading.Thread.Sleep(50);
            continue;
          }
          throw;
        }
      }
      return result;
    }

    /// <summary>
    /// Forwards to wrappedObject.DevSq with thirty object arguments. All thirty are unwrapped and
    /// passed on in order, whatever their values.
    /// </summary>
    public double DevSq(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
    {
      // The arguments are unwrapped in declaration order, Arg1 through Arg30. An exception from
      // Unwrap on any one of them ends the method before the loop, so no call is made.
      Arg1 = Unwrap(Arg1);
      Arg2 = Unwrap(Arg2);
      Arg3 = Unwrap(Arg3);
      Arg4 = Unwrap(Arg4);
      Arg5 = Unwrap(Arg5);
      Arg6 = Unwrap(Arg6);
      Arg7 = Unwrap(Arg7);
      Arg8 = Unwrap(Arg8);
      Arg9 = Unwrap(Arg9);
      Arg10 = Unwrap(Arg10);
      Arg11 = Unwrap(Arg11);
      Arg12 = Unwrap(Arg12);
      Arg13 = Unwrap(Arg13);
      Arg14 = Unwrap(Arg14);
      Arg15 = Unwrap(Arg15);
      Arg16 = Unwrap(Arg16);
      Arg17 = Unwrap(Arg17);
      Arg18 = Unwrap(Arg18);
      Arg19 = Unwrap(Arg19);
      Arg20 = Unwrap(Arg20);
      Arg21 = Unwrap(Arg21);
      Arg22 = Unwrap(Arg22);
      Arg23 = Unwrap(Arg23);
      Arg24 = Unwrap(Arg24);
      Arg25 = Unwrap(Arg25);
      Arg26 = Unwrap(Arg26);
      Arg27 = Unwrap(Arg27);
      Arg28 = Unwrap(Arg28);
      Arg29 = Unwrap(Arg29);
      Arg30 = Unwrap(Arg30);
      uint num = 10u;
      double result;
      while (true)
      {
        try
        {
          // The single forwarded call passes all thirty unwrapped arguments in declaration order.
          result = (double)Resolve(wrappedObject.DevSq(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
          break;
        }
        catch (System.Runtime.InteropServices.COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((num -= 1u) == 0)
            {
              throw;
            }
            System.Threading.Thread.Sleep(50);
            continue;
          }
          throw;
        }
      }
      return result;
    }

    /// <summary>
    /// Forwards to wrappedObject.GeoMean with thirty object arguments, each unwrapped once before
    /// the loop.
    /// </summary>
    public double GeoMean(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
    {
      Arg1 = Unwrap(Arg1);
      Arg2 = Unwrap(Arg2);
      Arg3 = Unwrap(Arg3);
      Arg4 = Unwrap(Arg4);
      Arg5 = Unwrap(Arg5);
      Arg6 = Unwrap(Arg6);
      Arg7 = Unwrap(Arg7);
      Arg8 = Unwrap(Arg8);
      Arg9 = Unwrap(Arg9);
      Arg10 = Unwrap(Arg10);
      Arg11 = Unwrap(Arg11);
      Arg12 = Unwrap(Arg12);
      Arg13 = Unwrap(Arg13);
      Arg14 = Unwrap(Arg14);
      Arg15 = Unwrap(Arg15);
      Arg16 = Unwrap(Arg16);
      Arg17 = Unwrap(Arg17);
      Arg18 = Unwrap(Arg18);
      Arg19 = Unwrap(Arg19);
      Arg20 = Unwrap(Arg20);
      Arg21 = Unwrap(Arg21);
      Arg22 = Unwrap(Arg22);
      Arg23 = Unwrap(Arg23);
      Arg24 = Unwrap(Arg24);
      Arg25 = Unwrap(Arg25);
      Arg26 = Unwrap(Arg26);
      Arg27 = Unwrap(Arg27);
      Arg28 = Unwrap(Arg28);
      Arg29 = Unwrap(Arg29);
      Arg30 = Unwrap(Arg30);
      uint num = 10u;
      double result;
      while (true)
      {
        try
        {
          // Each attempt passes all thirty arguments again. A success breaks out; a matching COM
          // error sleeps and retries.
          result = (double)Resolve(wrappedObject.GeoMean(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
          break;
        }
        catch (System.Runtime.InteropServices.COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((num -= 1u) == 0)
            {
              throw;
            }
            System.Threading.Thread.Sleep(50);
            continue;
          }
          throw;
        }
      }
      return result;
    }

    /// <summary>
    /// Forwards to wrappedObject.HarMean, using the same thirty-argument unwrap and retry pattern
    /// as DevSq.
    /// </summary>
    public double HarMean(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
    {
      Arg1 = Unwrap(Arg1);
      Arg2 = Unwrap(Arg2);
      Arg3 = Unwrap(Arg3);
      Arg4 = Unwrap(Arg4);
      Arg5 = Unwrap(Arg5);
      Arg6 = Unwrap(Arg6);
      Arg7 = Unwrap(Arg7);
      Arg8 = Unwrap(Arg8);
      Arg9 = Unwrap(Arg9);
      Arg10 = Unwrap(Arg10);
      Arg11 = Unwrap(Arg11);
      Arg12 = Unwrap(Arg12);
      Arg13 = Unwrap(Arg13);
      Arg14 = Unwrap(Arg14);
      Arg15 = Unwrap(Arg15);
      Arg16 = Unwrap(Arg16);
      Arg17 = Unwrap(Arg17);
      Arg18 = Unwrap(Arg18);
      Arg19 = Unwrap(Arg19);
      Arg20 = Unwrap(Arg20);
      Arg21 = Unwrap(Arg21);
      Arg22 = Unwrap(Arg22);
      Arg23 = Unwrap(Arg23);
      Arg24 = Unwrap(Arg24);
      Arg25 = Unwrap(Arg25);
      Arg26 = Unwrap(Arg26);
      Arg27 = Unwrap(Arg27);
      Arg28 = Unwrap(Arg28);
      Arg29 = Unwrap(Arg29);
      Arg30 = Unwrap(Arg30);
      uint num = 10u;
      double result;
      while (true)
      {
        try
        {
          result = (double)Resolve(wrappedObject.HarMean(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
          break;
        }
        catch (System.Runtime.InteropServices.COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            // The budget is the same ten attempts whatever the number of arguments.
            if ((num -= 1u) == 0)
            {
              throw;
            }
            System.Threading.Thread.Sleep(50);
            continue;
          }
          throw;
        }
      }
      return result;
    }

    /// <summary>
    /// Forwards to wrappedObject.SumSq with thirty object arguments.
    /// </summary>
    public double SumSq(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
    {
      Arg1 = Unwrap(Arg1);
      Arg2 = Unwrap(Arg2);
      Arg3 = Unwrap(Arg3);
      Arg4 = Unwrap(Arg4);
      Arg5 = Unwrap(Arg5);
      Arg6 = Unwrap(Arg6);
      Arg7 = Unwrap(Arg7);
      Arg8 = Unwrap(Arg8);
      Arg9 = Unwrap(Arg9);
      Arg10 = Unwrap(Arg10);
      Arg11 = Unwrap(Arg11);
      Arg12 = Unwrap(Arg12);
      Arg13 = Unwrap(Arg13);
      Arg14 = Unwrap(Arg14);
      Arg15 = Unwrap(Arg15);
      Arg16 = Unwrap(Arg16);
      Arg17 = Unwrap(Arg17);
      Arg18 = Unwrap(Arg18);
      Arg19 = Unwrap(Arg19);
      Arg20 = Unwrap(Arg20);
      Arg21 = Unwrap(Arg21);
      Arg22 = Unwrap(Arg22);
      Arg23 = Unwrap(Arg23);
      Arg24 = Unwrap(Arg24);
      Arg25 = Unwrap(Arg25);
      Arg26 = Unwrap(Arg26);
      Arg27 = Unwrap(Arg27);
      Arg28 = Unwrap(Arg28);
      Arg29 = Unwrap(Arg29);
      Arg30 = Unwrap(Arg30);
      uint num = 10u;
      double result;
      while (true)
      {
        try
        {
          // The return value goes through Resolve and must then unbox exactly to double.
          result = (double)Resolve(wrappedObject.SumSq(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
          break;
        }
        catch (System.Runtime.InteropServices.COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((num -= 1u) == 0)
            {
              throw;
            }
            System.Threading.Thread.Sleep(50);
            continue;
          }
          throw;
        }
      }
      return result;
    }

    /// <summary>
    /// Forwards to wrappedObject.Kurt with thirty object arguments, each unwrapped once.
    /// </summary>
    public double Kurt(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
    {
      Arg1 = Unwrap(Arg1);
      Arg2 = Unwrap(Arg2);
      Arg3 = Unwrap(Arg3);
      Arg4 = Unwrap(Arg4);
      Arg5 = Unwrap(Arg5);
      Arg6 = Unwrap(Arg6);
      Arg7 = Unwrap(Arg7);
      Arg8 = Unwrap(Arg8);
      Arg9 = Unwrap(Arg9);
      Arg10 = Unwrap(Arg10);
      Arg11 = Unwrap(Arg11);
      Arg12 = Unwrap(Arg12);
      Arg13 = Unwrap(Arg13);
      Arg14 = Unwrap(Arg14);
      Arg15 = Unwrap(Arg15);
      Arg16 = Unwrap(Arg16);
      Arg17 = Unwrap(Arg17);
      Arg18 = Unwrap(Arg18);
      Arg19 = Unwrap(Arg19);
      Arg20 = Unwrap(Arg20);
      Arg21 = Unwrap(Arg21);
      Arg22 = Unwrap(Arg22);
      Arg23 = Unwrap(Arg23);
      Arg24 = Unwrap(Arg24);
      Arg25 = Unwrap(Arg25);
      Arg26 = Unwrap(Arg26);
      Arg27 = Unwrap(Arg27);
      Arg28 = Unwrap(Arg28);
      Arg29 = Unwrap(Arg29);
      Arg30 = Unwrap(Arg30);
      uint num = 10u;
      double result;
      while (true)
      {
        try
        {
          result = (double)Resolve(wrappedObject.Kurt(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
          break;
        }
        catch (System.Runtime.InteropServices.COMException ex)
        {
          // Only the one matched COM error code leads to a retry; every other failure surfaces
          // immediately.
          if (ex.ErrorCode == -2146777998)
          {
            if ((num -= 1u) == 0)
            {
              throw;
            }
            System.Threading.Thread.Sleep(50);
            continue;
          }
          throw;
        }
      }
      return result;
    }

    /// <summary>
    /// Forwards to wrappedObject.Skew with thirty object arguments, using the same loop as DevSq.
    /// </summary>
    public double Skew(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
    {
      Arg1 = Unwrap(Arg1);
      Arg2 = Unwrap(Arg2);
      Arg3 = Unwrap(Arg3);
      Arg4 = Unwrap(Arg4);
      Arg5 = Unwrap(Arg5);
      Arg6 = Unwrap(Arg6);
      Arg7 = Unwrap(Arg7);
      Arg8 = Unwrap(Arg8);
      Arg9 = Unwrap(Arg9);
      Arg10 = Unwrap(Arg10);
      Arg11 = Unwrap(Arg11);
      Arg12 = Unwrap(Arg12);
      Arg13 = Unwrap(Arg13);
      Arg14 = Unwrap(Arg14);
      Arg15 = Unwrap(Arg15);
      Arg16 = Unwrap(Arg16);
      Arg17 = Unwrap(Arg17);
      Arg18 = Unwrap(Arg18);
      Arg19 = Unwrap(Arg19);
      Arg20 = Unwrap(Arg20);
      Arg21 = Unwrap(Arg21);
      Arg22 = Unwrap(Arg22);
      Arg23 = Unwrap(Arg23);
      Arg24 = Unwrap(Arg24);
      Arg25 = Unwrap(Arg25);
      Arg26 = Unwrap(Arg26);
      Arg27 = Unwrap(Arg27);
      Arg28 = Unwrap(Arg28);
      Arg29 = Unwrap(Arg29);
      Arg30 = Unwrap(Arg30);
      uint num = 10u;
      double result;
      while (true)
      {
        try
        {
          result = (double)Resolve(wrappedObject.Skew(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
          break;
        }
        catch (System.Runtime.InteropServices.COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((num -= 1u) == 0)
            {
              throw;
            }
            // A call that keeps failing with the matched code spends about 450 ms sleeping in
            // total before it rethrows.
            System.Threading.Thread.Sleep(50);
            continue;
          }
          throw;
        }
      }
      return result;
    }

    /// <summary>
    /// Forwards to wrappedObject.ZTest. Arg2 is the double in the middle, and Arg1 and Arg3 stay
    /// objects.
    /// </summary>
    public double ZTest(object Arg1, double Arg2, object Arg3)
    {
      Arg1 = Unwrap(Arg1);
      // The boxing round trip through Unwrap applies only to Arg2, and a failed cast here happens
      // before any attempt.
      Arg2 = (double)Unwrap(Arg2);
      Arg3 = Unwrap(Arg3);
      uint num = 10u;
      double result;
      while (true)
      {
        try
        {
          result = (double)Resolve(wrappedObject.ZTest(Arg1, Arg2, Arg3));
          break;
        }
        catch (System.Runtime.InteropServices.COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((num -= 1u) == 0)
            {
              throw;
            }
            System.Threading.Thread.Sleep(50);
            continue;
          }
          throw;
        }
      }
      return result;
    }

    /// <summary>
    /// Forwards to wrappedObject.Large with an object argument and a double argument.
    /// </summary>
    public double Large(object Arg1, double Arg2)
    {
      Arg1 = Unwrap(Arg1);
      // Arg2 is cast back after Unwrap, so Unwrap must return a boxed double for it.
      Arg2 = (double)Unwrap(Arg2);
      uint num = 10u;
      double result;
      while (true)
      {
        try
        {
          result = (double)Resolve(wrappedObject.Large(Arg1, Arg2));
          break;
        }
        catch (System.Runtime.InteropServices.COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((num -= 1u) == 0)
            {
              throw;
            }
            System.Threading.Thread.Sleep(50);
            continue;
          }
          throw;
        }
      }
      return result;
    }

    /// <summary>
    /// Forwards to wrappedObject.Small with the same argument types and handling as Large.
    /// </summary>
    public double Small(object Arg1, double Arg2)
    {
      Arg1 = Unwrap(Arg1);
      Arg2 = (double)Unwrap(Arg2);
      uint num = 10u;
      double result;
      while (true)
      {
        try
        {
          // Resolve and the cast to double run only once the call itself succeeds.
          result = (double)Resolve(wrappedObject.Small(Arg1, Arg2));
          break;
        }
        catch (System.Runtime.InteropServices.COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((num -= 1u) == 0)
            {
              throw;
            }
            System.Threading.Thread.Sleep(50);
            continue;
          }
          throw;
        }
      }
      return result;
    }

    /// <summary>
    /// Forwards to wrappedObject.Quartile with an object argument and a double argument.
    /// </summary>
    public double Quartile(object Arg1, double Arg2)
    {
      Arg1 = Unwrap(Arg1);
      Arg2 = (double)Unwrap(Arg2);
      uint num = 10u;
      double result;
      while (true)
      {
        try
        {
          result = (double)Resolve(wrappedObject.Quartile(Arg1, Arg2));
          break;
        }
        catch (System.Runtime.InteropServices.COMException ex)
        {
          // The same single error code is retried here as in every other method.
          if (ex.ErrorCode == -2146777998)
          {
            if ((num -= 1u) == 0)
            {
              throw;
            }
            System.Threading.Thread.Sleep(50);
            continue;
          }
          throw;
        }
      }
      return result;
    }

    /// <summary>
    /// Forwards to wrappedObject.Percentile with an object argument and a double argument, using
    /// the same ten-attempt budget.
    /// </summary>
    public double Percentile(object Arg1, double Arg2)
    {
      Arg1 = Unwrap(Arg1);
      Arg2 = (double)Unwrap(Arg2);
      uint num = 10u;
      double result;
      while (true)
      {
        try
        {
          // The double Arg2, already unwrapped and cast, is passed unchanged on each attempt.
          result = (double)Resolve(wrappedObject.Percentile(Arg1, Arg2));
          break;
        }
        catch (System.Runtime.InteropServices.COMException ex)
        {
          if (ex.ErrorCode == -2146777998)
          {
            if ((num -= 1u) == 0)
            {
              throw;
            }
            System.Threading.Thread.Sleep(50);
            continue;
          }
          // Any non-matching COMException from Percentile is rethrown right away.
          throw;
        }
      }
      return result;
    }
  }
}
