/*
 * Wraps an Excel Global COM object and forwards each method and property here to it, retrying any
 * call that fails with one particular COM error code. Every forwarding member follows one pattern:
 * arguments go through ExcelBandageBase.Unwrap once, the call runs in a loop with a budget of ten
 * attempts, and any result passes through ExcelBandageBase.Resolve and is cast back to the
 * declared type. The wrappedObject field, set through WrappedObject, is the only state and must be
 * assigned before any other member is used. A matching failure sleeps the thread 50 ms and tries
 * again; any other COMException, or an exhausted budget, is rethrown.
 */
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage;

/// <summary>
/// Public members implement both Global and _Global, so one instance can be handed out as either
/// interface.
/// </summary>
public class BandagedGlobal : ExcelBandageBase, Global, _Global
{
  /// <summary>
  /// The Excel object that every member forwards to. It stays null until WrappedObject is set, and
  /// any member used before then throws NullReferenceException when it dereferences this field.
  /// </summary>
  private Global wrappedObject;

  /// <summary>
  /// Overrides the base class's untyped accessor. The getter returns the field as object and the
  /// setter stores into it.
  /// </summary>
  public override object WrappedObject
  {
    get => (object) this.wrappedObject;
    // The cast throws InvalidCastException for a value that does not implement Global. Null passes
    // the cast and leaves the wrapper empty.
    set => this.wrappedObject = (Global) value;
  }

  /// <summary>
  /// The wrapped object's own Equals decides equality. obj is passed through Unwrap first, so the
  /// comparison is against whatever Unwrap returns, not against obj as given.
  /// </summary>
  public override bool Equals(object obj) => this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));

  /// <summary>
  /// Hashes the wrapped object, so two wrappers holding the same underlying object produce the same
  /// hash, which is consistent with Equals above.
  /// </summary>
  public override int GetHashCode() => this.wrappedObject.GetHashCode();

  /// <summary>
  /// Forwards Calculate with retry. Tracing the budget: tries starts at 10, the first matching
  /// failure drops it to 9 and sleeps, and the tenth drops it to 0 and rethrows. Excel therefore
  /// sees at most ten calls, and the caller waits through at most nine sleeps, 450 ms, plus the
  /// time the calls take.
  /// </summary>
  public void Calculate()
  {
    // The count includes the first call, so ten means ten attempts in total, not ten retries after
    // the first.
    uint tries = 10;
    while (true)
    {
      try
      {
        this.wrappedObject.Calculate();
        // The loop is left here only after a call returns without throwing. Every other exit is a
        // rethrow.
        break;
      }
      catch (COMException ex1)
      {
        // Only this one error code leads to a retry. COMException.ErrorCode holds the HRESULT as a
        // signed int, which is why the literal is negative.
        if (ex1.ErrorCode == -2146777998)
        {
          // The decrement happens before the test. With tries at 1, the decrement gives 0 and the
          // call gives up. Because tries is unsigned, <= 0U means the same as == 0, and the loop
          // stops before any wrap past zero.
          if (-- tries <= 0U)
          {
            // A bare throw rethrows the last COMException with its original stack trace, so the
            // caller sees the final failure unchanged.
            throw;
          }
          else
          {
            // Blocks the calling thread for 50 ms before the next attempt.
            Thread.Sleep(50);
            // Returns to the top of the loop and repeats the call with the same arguments.
            continue;
          }
        }
        else
        {
          // Any other COM error is not retried and reaches the caller at once. Exceptions that are
          // not COMException are never caught here.
          throw;
        }
      }
    }
  }

  /// <summary>
  /// Forwards DDEExecute through the same retry loop. Channel and String are unwrapped once, before
  /// the loop, so every attempt reuses the same values.
  /// </summary>
  public void DDEExecute(int Channel, string String)
  {
    // Channel is boxed for Unwrap and then unboxed. The (int) cast requires Unwrap to return a
    // boxed int; anything else throws InvalidCastException here, outside the retry loop, before
    // Excel is called.
    Channel = (int) ExcelBandageBase.Unwrap((object) Channel);
    // The string cast accepts null or a string from Unwrap. Any other type throws before the first
    // attempt.
    String = (string) ExcelBandageBase.Unwrap(String);
    uint tries = 10;
    while (true)
    {
      try
      {
        // A retry sends the whole command again with the same Channel and String.
        this.wrappedObject.DDEExecute(Channel, String);
        break;
      }
      catch (COMException ex1)
      {
        if (ex1.ErrorCode == -2146777998)
        {
          if (-- tries <= 0U)
          {
            throw;
          }
          else
          {
            Thread.Sleep(50);
            continue;
          }
        }
        else
        {
          throw;
        }
      }
    }
  }

  /// <summary>
  /// Returns the int that the wrapped DDEInitiate produces. The int can be passed back as the
  /// Channel argument of the other DDE methods here.
  /// </summary>
  public int DDEInitiate(string App, string Topic)
  {
    App = (string) ExcelBandageBase.Unwrap(App);
    Topic = (string) ExcelBandageBase.Unwrap(Topic);
    uint tries = 10;
    // num is assigned only on the success path. The loop exits either through break after that
    // assignment or by throwing, so the return always has a value.
    int num;
    while (true)
    {
      try
      {
        // The int result is boxed for Resolve and unboxed again. Resolve runs inside the try, so a
        // matching COMException raised while resolving would also cause the whole call to be
        // retried.
        num = (int) ExcelBandageBase.Resolve((object) this.wrappedObject.DDEInitiate(App, Topic));
        break;
      }
      catch (COMException ex1)
      {
        if (ex1.ErrorCode == -2146777998)
        {
          if (-- tries <= 0U)
          {
            throw;
          }
          else
          {
            Thread.Sleep(50);
            continue;
          }
        }
        else
        {
          throw;
        }
      }
    }
    return num;
  }

  /// <summary>
  /// Forwards DDEPoke. Item and Data are object-typed and unwrapped without a cast, so whatever
  /// Unwrap returns for them is passed on.
  /// </summary>
  public void DDEPoke(int Channel, object Item, object Data)
  {
    // Carries the same boxed-int requirement as the other Channel parameters: Unwrap must hand
    // back an int.
    Channel = (int) ExcelBandageBase.Unwrap((object) Channel);
    Item = ExcelBandageBase.Unwrap(Item);
    Data = ExcelBandageBase.Unwrap(Data);
    uint tries = 10;
    while (true)
    {
      try
      {
        // A retry repeats the poke in full with the same Item and Data.
        this.wrappedObject.DDEPoke(Channel, Item, Data);
        break;
      }
      catch (COMException ex1)
      {
        if (ex1.ErrorCode == -2146777998)
        {
          if (-- tries <= 0U)
          {
            throw;
          }
          else
          {
            Thread.Sleep(50);
            continue;
          }
        }
        else
        {
          throw;
        }
      }
    }
  }

  /// <summary>
  /// Forwards DDERequest and returns its resolved value untyped, with no cast, so callers decide
  /// how to interpret it.
  /// </summary>
  public object DDERequest(int Channel, string Item)
  {
    Channel = (int) ExcelBandageBase.Unwrap((object) Channel);
    Item = (string) ExcelBandageBase.Unwrap(Item);
    uint tries = 10;
    object obj;
    while (true)
    {
      try
      {
        // Only the Resolve result is kept. A matching failure from either the request or the
        // resolve starts the next attempt.
        obj = ExcelBandageBase.Resolve(this.wrappedObject.DDERequest(Channel, Item));
        break;
      }
      catch (COMException ex1)
      {
        if (ex1.ErrorCode == -2146777998)
        {
          if (-- tries <= 0U)
          {
            throw;
          }
          else
          {
            Thread.Sleep(50);
            continue;
          }
        }
        else
        {
          throw;
        }
      }
    }
    return obj;
  }

  /// <summary>
  /// Forwards DDETerminate for one channel, with the same ten-attempt budget as the other DDE
  /// calls.
  /// </summary>
  public void DDETerminate(int Channel)
  {
    // The unboxing cast must succeed before the loop starts. A non-int from Unwrap throws
    // InvalidCastException without ever reaching Excel.
    Channel = (int) ExcelBandageBase.Unwrap((object) Channel);
    uint tries = 10;
    while (true)
    {
      try
      {
        this.wrappedObject.DDETerminate(Channel);
        break;
      }
      catch (COMException ex1)
      {
        if (ex1.ErrorCode == -2146777998)
        {
          if (-- tries <= 0U)
          {
            throw;
          }
          else
          {
            Thread.Sleep(50);
            continue;
          }
        }
        else
        {
          throw;
        }
      }
    }
  }

  /// <summary>
  /// Unwraps Name as a plain object and returns the resolved result as object. Callers must cast or
  /// inspect the result themselves.
  /// </summary>
  public object Evaluate(object Name)
  {
    Name = ExcelBandageBase.Unwrap(Name);
    uint tries = 10;
    object obj;
    while (true)
    {
      try
      {
        // Evaluation, resolution and the assignment all sit inside the try, so a retry repeats the
        // evaluation from the start.
        obj = ExcelBandageBase.Resolve(this.wrappedObject.Evaluate(Name));
        break;
      }
      catch (COMException ex1)
      {
        if (ex1.ErrorCode == -2146777998)
        {
          if (-- tries <= 0U)
          {
            throw;
          }
          else
          {
            Thread.Sleep(50);
            continue;
          }
        }
        else
        {
          throw;
        }
      }
    }
    return obj;
  }

  /// <summary>
  /// Identical to Evaluate except that it forwards to the wrapped _Evaluate member. The two loops
  /// share no code, so a change to one must be copied to the other.
  /// </summary>
  public object _Evaluate(object Name)
  {
    Name = ExcelBandageBase.Unwrap(Name);
    uint tries = 10;
    object obj;
    while (true)
    {
      try
      {
        obj = ExcelBandageBase.Resolve(this.wrappedObject._Evaluate(Name));
        break;
      }
      catch (COMException ex1)
      {
        if (ex1.ErrorCode == -2146777998)
        {
          if (-- tries <= 0U)
          {
            throw;
          }
          else
          {
            Thread.Sleep(50);
            continue;
          }
        }
        else
        {
          throw;
        }
      }
    }
    return obj;
  }

  /// <summary>
  /// Forwards ExecuteExcel4Macro. The macro text is unwrapped once, and the resolved result comes
  /// back as object.
  /// </summary>
  public object ExecuteExcel4Macro(string String)
  {
    // The string cast requires Unwrap to return a string or null; any other type throws before the
    // first attempt.
    String = (string) ExcelBandageBase.Unwrap(String);
    uint tries = 10;
    object obj;
    while (true)
    {
      try
      {
        // On a matching failure the macro text is sent again in full.
        obj = ExcelBandageBase.Resolve(this.wrappedObject.ExecuteExcel4Macro(String));
        break;
      }
      catch (COMException ex1)
      {
        if (ex1.ErrorCode == -2146777998)
        {
          if (-- tries <= 0U)
          {
            throw;
          }
          else
          {
            Thread.Sleep(50);
            continue;
          }
        }
        else
        {
          throw;
        }
      }
    }
    return obj;
  }

  /// <summary>
  /// Forwards Intersect with two required Range arguments and up to twenty-eight more. All thirty
  /// are unwrapped once, in order, before the loop, and the same values go to every attempt.
  /// </summary>
  public Range Intersect(
    Range Arg1,
    Range Arg2,
    object Arg3,
    object Arg4,
    object Arg5,
    object Arg6,
    object Arg7,
    object Arg8,
    object Arg9,
    object Arg10,
    object Arg11,
    object Arg12,
    object Arg13,
    object Arg14,
    object Arg15,
    object Arg16,
    object Arg17,
    object Arg18,
    object Arg19,
    object Arg20,
    object Arg21,
    object Arg22,
    object Arg23,
    object Arg24,
    object Arg25,
    object Arg26,
    object Arg27,
    object Arg28,
    object Arg29,
    object Arg30)
  {
    // These casts require Unwrap to return something that implements Range, or null. The result is
    // stored back into the Range-typed parameter.
    Arg1 = (Range) ExcelBandageBase.Unwrap(Arg1);
    Arg2 = (Range) ExcelBandageBase.Unwrap(Arg2);
    // Arg3 through Arg30 are unwrapped with no cast, so each value Unwrap returns is forwarded as
    // it is.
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
    uint tries = 10;
    Range range;
    while (true)
    {
      try
      {
        // The result passes through Resolve and is cast to Range inside the try. A non-Range
        // result throws InvalidCastException, which the catch does not handle, so it is not
        // retried.
        range = (Range) ExcelBandageBase.Resolve(this.wrappedObject.Intersect(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
        break;
      }
      catch (COMException ex1)
      {
        if (ex1.ErrorCode == -2146777998)
        {
          if (-- tries <= 0U)
          {
            throw;
          }
          else
          {
            Thread.Sleep(50);
            continue;
          }
        }
        else
        {
          throw;
        }
      }
    }
    return range;
  }

  /// <summary>
  /// Forwards Run with a macro and up to thirty arguments. All thirty-one are unwrapped once before
  /// the loop, and the resolved result is returned as object.
  /// </summary>
  public object Run(
    object Macro,
    object Arg1,
    object Arg2,
    object Arg3,
    object Arg4,
    object Arg5,
    object Arg6,
    object Arg7,
    object Arg8,
    object Arg9,
    object Arg10,
    object Arg11,
    object Arg12,
    object Arg13,
    object Arg14,
    object Arg15,
    object Arg16,
    object Arg17,
    object Arg18,
    object Arg19,
    object Arg20,
    object Arg21,
    object Arg22,
    object Arg23,
    object Arg24,
    object Arg25,
    object Arg26,
    object Arg27,
    object Arg28,
    object Arg29,
    object Arg30)
  {
    // Macro is unwrapped like any other argument, with no cast, so its accepted forms are left to
    // the wrapped Run.
    Macro = ExcelBandageBase.Unwrap(Macro);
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
    uint tries = 10;
    object obj;
    while (true)
    {
      try
      {
        // A matching failure runs the macro again from the start with the same arguments.
        obj = ExcelBandageBase.Resolve(this.wrappedObject.Run(Macro, Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
        break;
      }
      catch (COMException ex1)
      {
        if (ex1.ErrorCode == -2146777998)
        {
          if (-- tries <= 0U)
          {
            throw;
          }
          else
          {
            Thread.Sleep(50);
            continue;
          }
        }
        else
        {
          throw;
        }
      }
    }
    return obj;
  }

  /// <summary>
  /// Same shape as Run but forwards to the wrapped _Run2. It is a separate copy of the loop, so the
  /// two must be kept in step by hand.
  /// </summary>
  public object _Run2(
    object Macro,
    object Arg1,
    object Arg2,
    object Arg3,
    object Arg4,
    object Arg5,
    object Arg6,
    object Arg7,
    object Arg8,
    object Arg9,
    object Arg10,
    object Arg11,
    object Arg12,
    object Arg13,
    object Arg14,
    object Arg15,
    object Arg16,
    object Arg17,
    object Arg18,
    object Arg19,
    object Arg20,
    object Arg21,
    object Arg22,
    object Arg23,
    object Arg24,
    object Arg25,
    object Arg26,
    object Arg27,
    object Arg28,
    object Arg29,
    object Arg30)
  {
    Macro = ExcelBandageBase.Unwrap(Macro);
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
    uint tries = 10;
    object obj;
    while (true)
    {
      try
      {
        // As in Run, every attempt passes all thirty-one unwrapped arguments again.
        obj = ExcelBandageBase.Resolve(this.wrappedObject._Run2(Macro, Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
        break;
      }
      catch (COMException ex1)
      {
        if (ex1.ErrorCode == -2146777998)
        {
          if (-- tries <= 0U)
          {
            throw;
          }
          else
          {
            Thread.Sleep(50);
            continue;
          }
        }
        else
        {
          throw;
        }
      }
    }
    return obj;
  }

  /// <summary>
  /// Forwards SendKeys. Keys and Wait are both object-typed and unwrapped without casts before the
  /// loop.
  /// </summary>
  public void SendKeys(object Keys, object Wait)
  {
    Keys = ExcelBandageBase.Unwrap(Keys);
    Wait = ExcelBandageBase.Unwrap(Wait);
    uint tries = 10;
    while (true)
    {
      try
      {
        // A retry sends the same keys again in full.
        this.wrappedObject.SendKeys(Keys, Wait);
        break;
      }
      catch (COMException ex1)
      {
        if (ex1.ErrorCode == -2146777998)
        {
          if (-- tries <= 0U)
          {
            throw;
          }
          else
          {
            Thread.Sleep(50);
            continue;
          }
        }
        else
        {
          throw;
        }
      }
    }
  }

  /// <summary>
  /// Forwards Union with the same argument shape and handling as Intersect: two Range arguments,
  /// twenty-eight optional objects, each unwrapped once.
  /// </summary>
  public Range Union(
    Range Arg1,
    Range Arg2,
    object Arg3,
    object Arg4,
    object Arg5,
    object Arg6,
    object Arg7,
    object Arg8,
    object Arg9,
    object Arg10,
    object Arg11,
    object Arg12,
    object Arg13,
    object Arg14,
    object Arg15,
    object Arg16,
    object Arg17,
    object Arg18,
    object Arg19,
    object Arg20,
    object Arg21,
    object Arg22,
    object Arg23,
    object Arg24,
    object Arg25,
    object Arg26,
    object Arg27,
    object Arg28,
    object Arg29,
    object Arg30)
  {
    // As in Intersect, Unwrap must return a Range or null for the first two arguments, or the cast
    // throws before any attempt.
    Arg1 = (Range) ExcelBandageBase.Unwrap(Arg1);
    Arg2 = (Range) ExcelBandageBase.Unwrap(Arg2);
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
    uint tries = 10;
    Range range;
    while (true)
    {
      try
      {
        // The resolved result is cast to Range inside the try. A wrong type raises
        // InvalidCastException, which the catch does not retry.
        range = (Range) ExcelBandageBase.Resolve(this.wrappedObject.Union(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
        break;
      }
      catch (COMException ex1)
      {
        if (ex1.ErrorCode == -2146777998)
        {
          if (-- tries <= 0U)
          {
            throw;
          }
          else
          {
            Thread.Sleep(50);
            continue;
          }
        }
        else
        {
          throw;
        }
      }
    }
    return range;
  }

  /// <summary>
  /// Getter only. Each read goes to Excel again with its own ten-attempt budget, and nothing is
  /// cached between reads.
  /// </summary>
  public Application Application
  {
    get
    {
      uint tries = 10;
      Application application;
      while (true)
      {
        try
        {
          // Resolve must return an Application or null, or this cast throws InvalidCastException,
          // which is not retried.
          application = (Application) ExcelBandageBase.Resolve(this.wrappedObject.Application);
          break;
        }
        catch (COMException ex1)
        {
          if (ex1.ErrorCode == -2146777998)
          {
            if (-- tries <= 0U)
            {
              throw;
            }
            else
            {
              Thread.Sleep(50);
              continue;
            }
          }
          else
          {
            throw;
          }
        }
      }
      return application;
    }
  }

  /// <summary>
  /// XlCreator is an enum, so the value is boxed for Resolve and unboxed back. Resolve must return
  /// a boxed value of that enum's type; a null result throws NullReferenceException at the unbox.
  /// </summary>
  public XlCreator Creator
  {
    get
    {
      uint tries = 10;
      XlCreator creator;
      while (true)
      {
        try
        {
          creator = (XlCreator) ExcelBandageBase.Resolve((object) this.wrappedObject.Creator);
          break;
        }
        catch (COMException ex1)
        {
          if (ex1.ErrorCode == -2146777998)
          {
            if (-- tries <= 0U)
            {
              throw;
            }
            else
            {
              Thread.Sleep(50);
              continue;
            }
          }
          else
          {
            throw;
          }
        }
      }
      return creator;
    }
  }

  /// <summary>
  /// Reads Parent with retry and casts the resolved value to Application, the same type the
  /// Application property returns.
  /// </summary>
  public Application Parent
  {
    get
    {
      uint tries = 10;
      Application parent;
      while (true)
      {
        try
        {
          parent = (Application) ExcelBandageBase.Resolve(this.wrappedObject.Parent);
          break;
        }
        catch (COMException ex1)
        {
          if (ex1.ErrorCode == -2146777998)
          {
            if (-- tries <= 0U)
            {
              throw;
            }
            else
            {
              Thread.Sleep(50);
              continue;
            }
          }
          else
          {
            throw;
          }
        }
      }
      return parent;
    }
  }

  /// <summary>
  /// Returns the resolved ActiveCell cast to Range. A null from Resolve passes the cast and is
  /// returned as null.
  /// </summary>
  public Range ActiveCell
  {
    get
    {
      uint tries = 10;
      Range activeCell;
      while (true)
      {
        try
        {
          activeCell = (Range) ExcelBandageBase.Resolve(this.wrappedObject.ActiveCell);
          break;
        }
        catch (COMException ex1)
        {
          if (ex1.ErrorCode == -2146777998)
          {
            if (-- tries <= 0U)
            {
              throw;
            }
            else
            {
              Thread.Sleep(50);
              continue;
            }
          }
          else
          {
            throw;
          }
        }
      }
      return activeCell;
    }
  }

  /// <summary>
  /// Reads ActiveChart with retry. A null resolved value passes the reference cast unchanged.
  /// </summary>
  public Chart ActiveChart
  {
    get
    {
      uint tries = 10;
      Chart activeChart;
      while (true)
      {
        try
        {
          activeChart = (Chart) ExcelBandageBase.Resolve(this.wrappedObject.ActiveChart);
          break;
        }
        catch (COMException ex1)
        {
          if (ex1.ErrorCode == -2146777998)
          {
            if (-- tries <= 0U)
            {
              throw;
            }
            else
            {
              Thread.Sleep(50);
              continue;
            }
          }
          else
          {
            throw;
          }
        }
      }
      return activeChart;
    }
  }

  /// <summary>
  /// Casts the resolved value to DialogSheet. Only COMException with the matching code leads to a
  /// retry; a failed cast does not.
  /// </summary>
  public DialogSheet ActiveDialog
  {
    get
    {
      uint tries = 10;
      DialogSheet activeDialog;
      while (true)
      {
        try
        {
          activeDialog = (DialogSheet) ExcelBandageBase.Resolve(this.wrappedObject.ActiveDialog);
          break;
        }
        catch (COMException ex1)
        {
          if (ex1.ErrorCode == -2146777998)
          {
            if (-- tries <= 0U)
            {
              throw;
            }
            else
            {
              Thread.Sleep(50);
              continue;
            }
          }
          else
          {
            throw;
          }
        }
      }
      return activeDialog;
    }
  }

  /// <summary>
  /// Reads ActiveMenuBar with the same ten-attempt, 50 ms pattern and casts the result to MenuBar.
  /// </summary>
  public MenuBar ActiveMenuBar
  {
    get
    {
      uint tries = 10;
      MenuBar activeMenuBar;
      while (true)
      {
        try
        {
          activeMenuBar = (MenuBar) ExcelBandageBase.Resolve(this.wrappedObject.ActiveMenuBar);
          break;
        }
        catch (COMException ex1)
        {
          if (ex1.ErrorCode == -2146777998)
          {
            if (-- tries <= 0U)
            {
              throw;
            }
            else
            {
              Thread.Sleep(50);
              continue;
            }
          }
          else
          {
            throw;
          }
        }
      }
      return activeMenuBar;
    }
  }

  /// <summary>
  /// Both accessors retry on the same error code with separate budgets. The getter resolves the
  /// result and casts it to string, while the setter forwards value directly, with no Unwrap or
  /// Resolve.
  /// </summary>
  public string ActivePrinter
  {
    get
    {
      uint tries = 10;
      string activePrinter;
      while (true)
      {
        try
        {
          // The string cast accepts a null result. Any other non-string result throws outside the
          // retry logic.
          activePrinter = (string) ExcelBandageBase.Resolve(this.wrappedObject.ActivePrinter);
          break;
        }
        catch (COMException ex1)
        {
          if (ex1.ErrorCode == -2146777998)
          {
            if (-- tries <= 0U)
            {
              throw;
            }
            else
            {
              Thread.Sleep(50);
              continue;
            }
          }
          else
          {
            throw;
          }
        }
      }
      return activePrinter;
    }
    set
    {
      // The setter starts its own budget of ten, independent of any earlier read.
      uint tries = 10;
      while (true)
      {
        try
        {
          // A retry assigns the same value again.
          this.wrappedObject.ActivePrinter = value;
          break;
        }
        catch (COMException ex1)
        {
          if (ex1.ErrorCode == -2146777998)
          {
            if (-- tries <= 0U)
            {
              throw;
            }
            else
            {
              Thread.Sleep(50);
              continue;
            }
          }
          else
          {
            throw;
          }
        }
      }
    }
  }

  /// <summary>
  /// Returned as object with no cast, because the property's declared type is object, so whatever
  /// Resolve produces reaches the caller.
  /// </summary>
  public object ActiveSheet
  {
    get
    {
      uint tries = 10;
      object activeSheet;
      while (true)
      {
        try
        {
          activeSheet = ExcelBandageBase.Resolve(this.wrappedObject.ActiveSheet);
          break;
        }
        catch (COMException ex1)
        {
          if (ex1.ErrorCode == -2146777998)
          {
            if (-- tries <= 0U)
            {
              throw;
            }
            else
            {
              Thread.Sleep(50);
              continue;
            }
          }
          else
          {
            throw;
          }
        }
      }
      return activeSheet;
    }
  }

  /// <summary>
  /// Casts the resolved ActiveWindow to Window. Each read is a fresh call to the wrapped object.
  /// </summary>
  public Window ActiveWindow
  {
    get
    {
      uint tries = 10;
      Window activeWindow;
      while (true)
      {
        try
        {
          activeWindow = (Window) ExcelBandageBase.Resolve(this.wrappedObject.ActiveWindow);
          break;
        }
        catch (COMException ex1)
        {
          if (ex1.ErrorCode == -2146777998)
          {
            if (-- tries <= 0U)
            {
              throw;
            }
            else
            {
              Thread.Sleep(50);
              continue;
            }
          }
          else
          {
            throw;
          }
        }
      }
      return activeWindow;
    }
  }

  /// <summary>
  /// Reads ActiveWorkbook with retry. Resolve must return a Workbook or null.
  /// </summary>
  public Workbook ActiveWorkbook
  {
    get
    {
      uint tries = 10;
      Workbook activeWorkbook;
      while (true)
      {
        try
        {
          activeWorkbook = (Workbook) ExcelBandageBase.Resolve(this.wrappedObject.ActiveWorkbook);
          break;
        }
        catch (COMException ex1)
        {
          if (ex1.ErrorCode == -2146777998)
          {
            if (-- tries <= 0U)
            {
              throw;
            }
            else
            {
              Thread.Sleep(50);
              continue;
            }
          }
          else
          {
            throw;
          }
        }
      }
      return activeWorkbook;
    }
  }

  /// <summary>
  /// Returns the resolved AddIns collection. Each access repeats the call, so callers that loop
  /// over it may prefer to read it once.
  /// </summary>
  public AddIns AddIns
  {
    get
    {
      uint tries = 10;
      AddIns addIns;
      while (true)
      {
        try
        {
          addIns = (AddIns) ExcelBandageBase.Resolve(this.wrappedObject.AddIns);
          break;
        }
        catch (COMException ex1)
        {
          if (ex1.ErrorCode == -2146777998)
          {
            if (-- tries <= 0U)
            {
              throw;
            }
            else
            {
              Thread.Sleep(50);
              continue;
            }
          }
          else
          {
            throw;
          }
        }
      }
      return addIns;
    }
  }

  /// <summary>
  /// The declared type comes from the Office core library rather than the Excel interop namespace,
  /// and the cast targets that type.
  /// </summary>
  public Microsoft.Office.Core.Assistant Assistant
  {
    get
    {
      uint tries = 10;
      Microsoft.Office.Core.Assistant assistant;
      while (true)
      {
        try
        {
          assistant = (Microsoft.Office.Core.Assistant) ExcelBandageBase.Resolve(this.wrappedObject.Assistant);
          break;
        }
        catch (COMException ex1)
        {
          if (ex1.ErrorCode == -2146777998)
          {
            if (-- tries <= 0U)
            {
              throw;
            }
            else
            {
              Thread.Sleep(50);
              continue;
            }
          }
          else
          {
            throw;
          }
        }
      }
      return assistant;
    }
  }

  /// <summary>
  /// Returns Cells as a Range. The retry covers only the property read, not later use of the
  /// returned object.
  /// </summary>
  public Range Cells
  {
    get
    {
      uint tries = 10;
      Range cells;
      while (true)
      {
        try
        {
          cells = (Range) ExcelBandageBase.Resolve(this.wrappedObject.Cells);
          break;
        }
        catch (COMException ex1)
        {
          if (ex1.ErrorCode == -2146777998)
          {
            if (-- tries <= 0U)
            {
              throw;
            }
            else
            {
              Thread.Sleep(50);
              continue;
            }
          }
          else
          {
            throw;
          }
        }
      }
      return cells;
    }
  }

  /// <summary>
  /// Typed Sheets even though the property is Charts, so the cast after Resolve targets Sheets.
  /// </summary>
  public Sheets Charts
  {
    get
    {
      uint tries = 10;
      Sheets charts;
      while (true)
      {
        try
        {
          charts = (Sheets) ExcelBandageBase.Resolve(this.wrappedObject.Charts);
          break;
        }
        catch (COMException ex1)
        {
          if (ex1.ErrorCode == -2146777998)
          {
            if (-- tries <= 0U)
            {
              throw;
            }
            else
            {
              Thread.Sleep(50);
              continue;
            }
          }
          else
          {
            throw;
          }
        }
      }
      return charts;
    }
  }

  /// <summary>
  /// Reads Columns and casts the result to Range, with the same retry and rethrow rules.
  /// </summary>
  public Range Columns
  {
    get
    {
      uint tries = 10;
      Range columns;
      while (true)
      {
        try
        {
          columns = (Range) ExcelBandageBase.Resolve(this.wrappedObject.Columns);
          break;
        }
        catch (COMException ex1)
        {
          if (ex1.ErrorCode == -2146777998)
          {
            if (-- tries <= 0U)
            {
              throw;
            }
            else
            {
              Thread.Sleep(50);
              continue;
            }
          }
          else
          {
            throw;
          }
        }
      }
      return columns;
    }
  }

  /// <summary>
  /// Casts to the Office core CommandBars type. A mismatch throws InvalidCastException, which is
  /// not retried.
  /// </summary>
  public Microsoft.Office.Core.CommandBars CommandBars
  {
    get
    {
      uint tries = 10;
      Microsoft.Office.Core.CommandBars commandBars;
      while (true)
      {
        try
        {
          commandBars = (Microsoft.Office.Core.CommandBars) ExcelBandageBase.Resolve(this.wrappedObject.CommandBars);
          break;
        }
        catch (COMException ex1)
        {
          if (ex1.ErrorCode == -2146777998)
          {
            if (-- tries <= 0U)
            {
              throw;
            }
            else
            {
              Thread.Sleep(50);
              continue;
            }
          }
          else
          {
            throw;
          }
        }
      }
      return commandBars;
    }
  }

  /// <summary>
  /// The int is boxed for Resolve and unboxed back. A null from Resolve throws
  /// NullReferenceException at the unbox, and a non-int throws InvalidCastException.
  /// </summary>
  public int DDEAppReturnCode
  {
    get
    {
      uint tries = 10;
      int ddeAppReturnCode;
      while (true)
      {
        try
        {
          ddeAppReturnCode = (int) ExcelBandageBase.Resolve((object) this.wrappedObject.DDEAppReturnCode);
          break;
        }
        catch (COMException ex1)
        {
          if (ex1.ErrorCode == -2146777998)
          {
            if (-- tries <= 0U)
            {
              throw;
            }
            else
            {
              Thread.Sleep(50);
              continue;
            }
          }
          else
          {
            throw;
          }
        }
      }
      return ddeAppReturnCode;
    }
  }

  /// <summary>
  /// Also typed Sheets, like Charts, so Resolve must produce a Sheets object for this cast.
  /// </summary>
  public Sheets DialogSheets
  {
    get
    {
      uint tries = 10;
      Sheets dialogSheets;
      while (true)
      {
        try
        {
          dialogSheets = (Sheets) ExcelBandageBase.Resolve(this.wrappedObject.DialogSheets);
          break;
        }
        catch (COMException ex1)
        {
          if (ex1.ErrorCode == -2146777998)
          {
            if (-- tries <= 0U)
            {
              throw;
            }
            else
            {
              Thread.Sleep(50);
              continue;
            }
          }
          else
          {
            throw;
          }
        }
      }
      return dialogSheets;
    }
  }

  /// <summary>
  /// Returns the resolved MenuBars collection with the standard ten-attempt budget.
  /// </summary>
  public MenuBars MenuBars
  {
    get
    {
      uint tries = 10;
      MenuBars menuBars;
      while (true)
      {
        try
        {
          menuBars = (MenuBars) ExcelBandageBase.Resolve(this.wrappedObject.MenuBars);
          break;
        }
        catch (COMException ex1)
        {
          if (ex1.ErrorCode == -2146777998)
          {
            if (-- tries <= 0U)
            {
              throw;
            }
            else
            {
              Thread.Sleep(50);
              continue;
            }
          }
          else
          {
            throw;
          }
        }
      }
      return menuBars;
    }
  }

  /// <summary>
  /// Reads Modules with retry and casts the result to Modules.
  /// </summary>
  public Modules Modules
  {
    get
    {
      uint tries = 10;
      Modules modules;
      while (true)
      {
        try
        {
          modules = (Modules) ExcelBandageBase.Resolve(this.wrappedObject.Modules);
          break;
        }
        catch (COMException ex1)
        {
          if (ex1.ErrorCode == -2146777998)
          {
            if (-- tries <= 0U)
            {
              throw;
            }
            else
            {
              Thread.Sleep(50);
              continue;
            }
          }
          else
          {
            throw;
          }
        }
      }
      return modules;
    }
  }

  /// <summary>
  /// Returns the resolved Names collection. A fresh call is made on every access.
  /// </summary>
  public Names Names
  {
    get
    {
      uint tries = 10;
      Names names;
      while (true)
      {
        try
        {
          names = (Names) ExcelBandageBase.Resolve(this.wrappedObject.Names);
          break;
        }
        catch (COMException ex1)
        {
          if (ex1.ErrorCode == -2146777998)
          {
            if (-- tries <= 0U)
            {
              throw;
            }
            else
            {
              Thread.Sleep(50);
              continue;
            }
          }
          else
          {
            throw;
          }
        }
      }
      return names;
    }
  }

  /// <summary>
  /// Reads Rows and casts the result to Range, mirroring Columns.
  /// </summary>
  public Range Rows
  {
    get
    {
      uint tries = 10;
      Range rows;
      while (true)
      {
        try
        {
          rows = (Range) ExcelBandageBase.Resolve(this.wrappedObject.Rows);
          break;
        }
        catch (COMException ex1)
        {
          if (ex1.ErrorCode == -2146777998)
          {
            if (-- tries <= 0U)
            {
              throw;
            }
            else
            {
              Thread.Sleep(50);
              continue;
            }
          }
          else
          {
            throw;
          }
        }
      }
      return rows;
    }
  }

  /// <summary>
  /// Left as object, like ActiveSheet, because the declared type is object.
  /// </summary>
  public object Selection
  {
    get
    {
      uint tries = 10;
      object selection;
      while (true)
      {
        try
        {
          selection = ExcelBandageBase.Resolve(this.wrappedObject.Selection);
          break;
        }
        catch (COMException ex1)
        {
          if (ex1.ErrorCode == -2146777998)
          {
            if (-- tries <= 0U)
            {
              throw;
            }
            else
            {
              Thread.Sleep(50);
              continue;
            }
          }
          else
          {
            throw;
          }
        }
      }
      return selection;
    }
  }

  /// <summary>
  /// Casts the resolved Sheets collection. Only the matching error code is retried.
  /// </summary>
  public Sheets Sheets
  {
    get
    {
      uint tries = 10;
      Sheets sheets;
      while (true)
      {
        try
        {
          sheets = (Sheets) ExcelBandageBase.Resolve(this.wrappedObject.Sheets);
          break;
        }
        catch (COMException ex1)
        {
          if (ex1.ErrorCode == -2146777998)
          {
            if (-- tries <= 0U)
            {
              throw;
            }
            else
            {
              Thread.Sleep(50);
              continue;
            }
          }
          else
          {
            throw;
          }
        }
      }
      return sheets;
    }
  }

  /// <summary>
  /// Casts the resolved ThisWorkbook to Workbook, the same type as ActiveWorkbook, but reads a
  /// different member of the wrapped object.
  /// </summary>
  public Workbook ThisWorkbook
  {
    get
    {
      uint tries = 10;
      Workbook thisWorkbook;
      while (true)
      {
        try
        {
          thisWorkbook = (Workbook) ExcelBandageBase.Resolve(this.wrappedObject.ThisWorkbook);
          break;
        }
        catch (COMException ex1)
        {
          if (ex1.ErrorCode == -2146777998)
          {
            if (-- tries <= 0U)
            {
              throw;
            }
            else
            {
              Thread.Sleep(50);
              continue;
            }
          }
          else
          {
            throw;
          }
        }
      }
      return thisWorkbook;
    }
  }

  /// <summary>
  /// Reads Toolbars with retry and casts the result to Toolbars.
  /// </summary>
  public Toolbars Toolbars
  {
    get
    {
      uint tries = 10;
      Toolbars toolbars;
      while (true)
      {
        try
        {
          toolbars = (Toolbars) ExcelBandageBase.Resolve(this.wrappedObject.Toolbars);
          break;
        }
        catch (COMException ex1)
        {
          if (ex1.ErrorCode == -2146777998)
          {
            if (-- tries <= 0U)
            {
              throw;
            }
            else
            {
              Thread.Sleep(50);
              continue;
            }
          }
          else
          {
            throw;
          }
        }
      }
      return toolbars;
    }
  }

  /// <summary>
  /// Returns the resolved Windows collection. Each read uses its own budget of ten attempts.
  /// </summary>
  public Windows Windows
  {
    get
    {
      uint tries = 10;
      Windows windows;
      while (true)
      {
        try
        {
          windows = (Windows) ExcelBandageBase.Resolve(this.wrappedObject.Windows);
          break;
        }
        catch (COMException ex1)
        {
          if (ex1.ErrorCode == -2146777998)
          {
            if (-- tries <= 0U)
            {
              throw;
            }
            else
            {
              Thread.Sleep(50);
              continue;
            }
          }
          else
          {
            throw;
          }
        }
      }
      return windows;
    }
  }

  /// <summary>
  /// Casts the resolved value to Workbooks. A non-matching COMException is rethrown on the first
  /// failure.
  /// </summary>
  public Workbooks Workbooks
  {
    get
    {
      uint tries = 10;
      Workbooks workbooks;
      while (true)
      {
        try
        {
          workbooks = (Workbooks) ExcelBandageBase.Resolve(this.wrappedObject.Workbooks);
          break;
        }
        catch (COMException ex1)
        {
          if (ex1.ErrorCode == -2146777998)
          {
            if (-- tries <= 0U)
            {
              throw;
            }
            else
            {
              Thread.Sleep(50);
              continue;
            }
          }
          else
          {
            throw;
          }
        }
      }
      return workbooks;
    }
  }

  /// <summary>
  /// Reads WorksheetFunction with retry and casts the result to WorksheetFunction.
  /// </summary>
  public WorksheetFunction WorksheetFunction
  {
    get
    {
      uint tries = 10;
      WorksheetFunction worksheetFunction;
      while (true)
      {
        try
        {
          worksheetFunction = (WorksheetFunction) ExcelBandageBase.Resolve(this.wrappedObject.WorksheetFunction);
          break;
        }
        catch (COMException ex1)
        {
          if (ex1.ErrorCode == -2146777998)
          {
            if (-- tries <= 0U)
            {
              throw;
            }
            else
            {
              Thread.Sleep(50);
              continue;
            }
          }
          else
          {
            throw;
          }
        }
      }
      return worksheetFunction;
    }
  }

  /// <summary>
  /// Typed Sheets rather than a worksheet-specific collection, so the cast after Resolve targets
  /// Sheets.
  /// </summary>
  public Sheets Worksheets
  {
    get
    {
      uint tries = 10;
      Sheets worksheets;
      while (true)
      {
        try
        {
          worksheets = (Sheets) ExcelBandageBase.Resolve(this.wrappedObject.Worksheets);
          break;
        }
        catch (COMException ex1)
        {
          if (ex1.ErrorCode == -2146777998)
          {
            if (-- tries <= 0U)
            {
              throw;
            }
            else
            {
              Thread.Sleep(50);
              continue;
            }
          }
          else
          {
            throw;
          }
        }
      }
      return worksheets;
    }
  }

  /// <summary>
  /// Reads Excel4IntlMacroSheets and casts the result to Sheets, with the same retry loop.
  /// </summary>
  public Sheets Excel4IntlMacroSheets
  {
    get
    {
      uint tries = 10;
      Sheets intlMacroSheets;
      while (true)
      {
        try
        {
          intlMacroSheets = (Sheets) ExcelBandageBase.Resolve(this.wrappedObject.Excel4IntlMacroSheets);
          break;
        }
        catch (COMException ex1)
        {
          if (ex1.ErrorCode == -2146777998)
          {
            if (-- tries <= 0U)
            {
              throw;
            }
            else
            {
              Thread.Sleep(50);
              continue;
            }
          }
          else
          {
            throw;
          }
        }
      }
      return intlMacroSheets;
    }
  }

  /// <summary>
  /// Same handling as Excel4IntlMacroSheets, but reads Excel4MacroSheets from the wrapped object.
  /// </summary>
  public Sheets Excel4MacroSheets
  {
    get
    {
      uint tries = 10;
      Sheets macroSheets;
      while (true)
      {
        try
        {
          macroSheets = (Sheets) ExcelBandageBase.Resolve(this.wrappedObject.Excel4MacroSheets);
          break;
        }
        catch (COMException ex1)
        {
          if (ex1.ErrorCode == -2146777998)
          {
            if (-- tries <= 0U)
            {
              throw;
            }
            else
            {
              Thread.Sleep(50);
              continue;
            }
          }
          else
          {
            throw;
          }
        }
      }
      return macroSheets;
    }
  }

  /// <summary>
  /// Forwards the parameterised Range accessor. Cell1 and Cell2 are unwrapped without casts, and
  /// the resolved result is cast to Range.
  /// </summary>
  public Range get_Range(object Cell1, object Cell2)
  {
    Cell1 = ExcelBandageBase.Unwrap(Cell1);
    Cell2 = ExcelBandageBase.Unwrap(Cell2);
    uint tries = 10;
    Range range;
    while (true)
    {
      try
      {
        // A retry repeats the lookup with the same two unwrapped cell arguments.
        range = (Range) ExcelBandageBase.Resolve(this.wrappedObject.get_Range(Cell1, Cell2));
        break;
      }
      catch (COMException ex1)
      {
        if (ex1.ErrorCode == -2146777998)
        {
          if (-- tries <= 0U)
          {
            throw;
          }
          else
          {
            Thread.Sleep(50);
            continue;
          }
        }
        else
        {
          throw;
        }
      }
    }
    return range;
  }

  /// <summary>
  /// Forwards the indexed ShortcutMenus accessor. Index is boxed for Unwrap and must come back as
  /// an int, or the cast throws before any attempt.
  /// </summary>
  public Microsoft.Office.Interop.Excel.Menu get_ShortcutMenus(int Index)
  {
    Index = (int) ExcelBandageBase.Unwrap((object) Index);
    uint tries = 10;
    Microsoft.Office.Interop.Excel.Menu shortcutMenus;
    while (true)
    {
      try
      {
        // The result is cast to the Excel interop Menu type, written fully qualified so the type
        // name is unambiguous.
        shortcutMenus = (Microsoft.Office.Interop.Excel.Menu) ExcelBandageBase.Resolve(this.wrappedObject.get_ShortcutMenus(Index));
        break;
      }
      catch (COMException ex1)
      {
        if (ex1.ErrorCode == -2146777998)
        {
          if (-- tries <= 0U)
          {
            throw;
          }
          else
          {
            Thread.Sleep(50);
            continue;
          }
        }
        else
        {
          throw;
        }
      }
    }
    return shortcutMenus;
  }
}
