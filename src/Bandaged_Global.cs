/*
 * Wraps a COM _Global object and implements the same interface by forwarding every member to it,
 * so an instance can stand wherever the interop interface is expected. Each forwarding member
 * follows one pattern. Arguments are passed once through the base-class Unwrap and cast back to
 * their declared types. The wrapped call then runs inside a loop that catches COMException: when
 * ErrorCode matches one specific value it pauses 50 ms and tries again, and it rethrows any other
 * COM error at once. A successful result goes through Resolve and is cast to the interface's
 * return type. WrappedObject must be assigned before any other member is used, because every
 * member dereferences the stored field.
 */
using System;
using System.Linq;

namespace ExcelBandage
{
    /// <summary>
    /// Derives from ExcelBandageBase, which supplies Unwrap, Resolve and the WrappedObject property
    /// overridden below. It also implements the interop _Global interface member by member, each
    /// member delegating to the field rather than to the base class.
    /// </summary>
    public class Bandaged_Global : ExcelBandageBase, Microsoft.Office.Interop.Excel._Global
    {
        /// <summary>
        /// Holds the interop object that receives every forwarded call. It starts as null, so any
        /// member used before WrappedObject is set throws NullReferenceException instead of a COM
        /// error. That exception is never retried, because the loops catch only COMException.
        /// </summary>
        private Microsoft.Office.Interop.Excel._Global wrappedObject;
        /// <summary>
        /// Exposes the wrapped object as a plain object, so code working through the base type can
        /// read or replace it without naming the interface.
        /// </summary>
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast runs before the assignment. Null and any object implementing _Global are
            // accepted. Anything else throws InvalidCastException and leaves the previous field
            // value in place.
            set { wrappedObject = (Microsoft.Office.Interop.Excel._Global)value; }
        }

        /// <summary>
        /// Equality is decided by the wrapped object's own Equals, applied to whatever Unwrap
        /// returns for obj, so the comparison is between unwrapped values. There is no retry loop
        /// here, so a COMException from Equals propagates directly. It throws
        /// NullReferenceException if the field was never set.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        /// <summary>
        /// Uses the wrapped object's hash so it stays consistent with Equals above. Two wrappers
        /// holding the same wrapped object give the same hash code.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Forwards Calculate, which takes no arguments, so nothing is unwrapped. This body is the
        /// plainest form of the retry loop that every member below repeats with arguments and a
        /// return value added.
        /// </summary>
        public void Calculate()
        {
            // This is an attempt budget, not a retry count. It is decremented before it is tested,
            // so at most ten calls are made in total. Each invocation gets a fresh budget because
            // the counter is a local.
            uint counter = 10;
            // Receives each caught COMException so its ErrorCode can be tested. As a local, it
            // starts as null on every invocation and holds only the latest failure.
            System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
            // The loop exits only in two ways: through break after a call that returned normally,
            // or through a rethrow. A continue skips the break and begins the next attempt.
            while (true)
            {
                
                // Only the wrapped call sits inside the try. An exception of any type other than
                // COMException escapes the loop immediately, with no retry and no pause.
                try
                {
                    wrappedObject.Calculate();
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    e = ex;
                    // Only this one error code is treated as worth retrying. Every other
                    // COMException is rethrown on its first occurrence, with no pause.
                    if (e.ErrorCode == -2146777998)
                    {
                        // Worked trace: attempt 1 fails and counter goes from 10 to 9. Attempts 2
                        // through 9 take it down to 1, each followed by a pause. Attempt 10 fails,
                        // counter reaches 0, and the bare throw rethrows the caught exception with
                        // its original stack trace. That adds up to ten calls, nine pauses and at
                        // most 450 ms of sleeping.
                        if ((counter -= 1) == 0) throw;
                        // Blocks the calling thread for a fixed 50 ms. The delay does not grow
                        // between attempts.
                        System.Threading.Thread.Sleep(50);
                        // Skips the break below so the wrapped call is made again with the same
                        // arguments.
                        continue;
                    } else throw;
                }
                // Reached only after the wrapped call returned normally. Without it, the loop
                // would call the wrapped member again indefinitely.
                break;
            }
        }
        /// <summary>
        /// Forwards DDEExecute. Both arguments are unwrapped once, before the loop, so every retry
        /// sends exactly the same Channel and String values.
        /// </summary>
        public void DDEExecute(int Channel, string String)
        {
            // The casts restore the declared parameter types. They run before the first attempt,
            // so if a cast fails, no call ever reaches the wrapped object.
            Channel = (int)Unwrap(Channel);
            // Inside this method the name String refers to the parameter, while the keyword string
            // still names the type used in the cast.
            String = (string)Unwrap(String);
            uint counter = 10;
            System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
            while (true)
            {
                
                try
                {
                    // No result is kept. After a successful attempt the method ends without
                    // touching any state outside the loop.
                    wrappedObject.DDEExecute(Channel, String);
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    e = ex;
                    if (e.ErrorCode == -2146777998)
                    {
                        if ((counter -= 1) == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else throw;
                }
                break;
            }
        }
        /// <summary>
        /// Forwards DDEInitiate and returns its int result. The shape matches the void methods,
        /// except that the result is stored in __ret inside the try.
        /// </summary>
        public int DDEInitiate(string App, string Topic)
        {
            App = (string)Unwrap(App);
            Topic = (string)Unwrap(Topic);
            uint counter = 10;
            System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
            // Starts at 0 through default(int), but that value is never returned. Every failing
            // path either continues or throws, so the return after the loop is reached only after
            // a successful assignment.
            int __ret = default(int);
            while (true)
            {
                
                try
                {
                    // Resolve runs inside the try, so a COMException with the retried code raised
                    // by Resolve itself also causes the whole DDEInitiate call to be repeated. A
                    // failing int cast is not a COMException and escapes without retry.
                    __ret =
                        (int)Resolve(wrappedObject.DDEInitiate(
                                    App,Topic));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    e = ex;
                    if (e.ErrorCode == -2146777998)
                    {
                        if ((counter -= 1) == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else throw;
                }
                break;
            }
            // Holds the value from the last attempt, which is the only successful one.
            return __ret;
        }
        /// <summary>
        /// Forwards DDEPoke. Item and Data are declared object and stay object after Unwrap, so
        /// their casts only restate the static type and cannot fail. Only the int cast on Channel
        /// can throw.
        /// </summary>
        public void DDEPoke(int Channel, object Item, object Data)
        {
            Channel = (int)Unwrap(Channel);
            Item = (object)Unwrap(Item);
            Data = (object)Unwrap(Data);
            uint counter = 10;
            System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
            while (true)
            {
                
                try
                {
                    // Arguments are passed positionally in declared order, so swapping Item and
                    // Data here would silently exchange their roles.
                    wrappedObject.DDEPoke(Channel, Item, Data);
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    e = ex;
                    if (e.ErrorCode == -2146777998)
                    {
                        if ((counter -= 1) == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else throw;
                }
                break;
            }
        }
        /// <summary>
        /// Forwards DDERequest. Its result is typed object, so the cast after Resolve accepts any
        /// value, including null, and the caller must check the actual type.
        /// </summary>
        public object DDERequest(int Channel, string Item)
        {
            Channel = (int)Unwrap(Channel);
            Item = (string)Unwrap(Item);
            uint counter = 10;
            System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
            object __ret = default(object);
            while (true)
            {
                
                try
                {
                    // Both Channel and Item were unwrapped before the loop. This call therefore
                    // sees the same values on every attempt, and Resolve is applied afresh to each
                    // attempt's result.
                    __ret =
                        (object)Resolve(wrappedObject.DDERequest(
                                    Channel,Item));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    e = ex;
                    if (e.ErrorCode == -2146777998)
                    {
                        if ((counter -= 1) == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else throw;
                }
                break;
            }
            return __ret;
        }
        /// <summary>
        /// Forwards DDETerminate with a single unwrapped Channel. Like DDEExecute it returns
        /// nothing, so only the exception path can tell the caller that something went wrong.
        /// </summary>
        public void DDETerminate(int Channel)
        {
            Channel = (int)Unwrap(Channel);
            uint counter = 10;
            System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
            while (true)
            {
                
                try
                {
                    wrappedObject.DDETerminate(Channel);
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    e = ex;
                    if (e.ErrorCode == -2146777998)
                    {
                        if ((counter -= 1) == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else throw;
                }
                break;
            }
        }
        /// <summary>
        /// Forwards Evaluate. Name is unwrapped once, so the interop call receives whatever Unwrap
        /// returns for it rather than the caller's object itself. The object-typed result is
        /// returned after Resolve without any narrowing.
        /// </summary>
        public object Evaluate(object Name)
        {
            Name = (object)Unwrap(Name);
            uint counter = 10;
            System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
            object __ret = default(object);
            while (true)
            {
                
                try
                {
                    // The cast to object cannot throw. The only failures possible here are
                    // exceptions from the wrapped call or from Resolve, and only a COMException
                    // with the retried code leads to another attempt.
                    __ret =
                        (object)Resolve(wrappedObject.Evaluate(
                                    Name));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    e = ex;
                    if (e.ErrorCode == -2146777998)
                    {
                        if ((counter -= 1) == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else throw;
                }
                break;
            }
            return __ret;
        }
        /// <summary>
        /// Forwards the wrapped _Evaluate member with the same flow as Evaluate. The two methods
        /// share no state, so each has its own ten-attempt budget even when called back to back.
        /// </summary>
        public object _Evaluate(object Name)
        {
            Name = (object)Unwrap(Name);
            uint counter = 10;
            System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
            object __ret = default(object);
            while (true)
            {
                
                try
                {
                    __ret =
                        (object)Resolve(wrappedObject._Evaluate(
                                    Name));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    e = ex;
                    if (e.ErrorCode == -2146777998)
                    {
                        if ((counter -= 1) == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else throw;
                }
                break;
            }
            return __ret;
        }
        /// <summary>
        /// Forwards ExecuteExcel4Macro with one unwrapped string. A retry sends the same string
        /// again, so the wrapped call can run more than once within a single invocation if an
        /// earlier attempt fails with the retried code.
        /// </summary>
        public object ExecuteExcel4Macro(string String)
        {
            String = (string)Unwrap(String);
            uint counter = 10;
            System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
            object __ret = default(object);
            while (true)
            {
                
                try
                {
                    // The object-typed result may be any value Resolve produces. It is returned as
                    // is, without a type check.
                    __ret =
                        (object)Resolve(wrappedObject.ExecuteExcel4Macro(
                                    String));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    e = ex;
                    if (e.ErrorCode == -2146777998)
                    {
                        if ((counter -= 1) == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else throw;
                }
                break;
            }
            return __ret;
        }
        /// <summary>
        /// Forwards Intersect with thirty arguments. Arg1 and Arg2 are cast back to Range and the
        /// rest stay object. Unwrap runs for all thirty on every call, whatever values the caller
        /// placed in the optional slots, and it runs before the first attempt rather than once per
        /// attempt.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range Intersect(Microsoft.Office.Interop.Excel.Range Arg1, Microsoft.Office.Interop.Excel.Range Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            // If Unwrap's result for Arg1 or Arg2 is not a Range, or is otherwise not castable,
            // this line throws InvalidCastException before the retry loop starts. Arg3 onward
            // cannot fail their casts.
            Arg1 = (Microsoft.Office.Interop.Excel.Range)Unwrap(Arg1);
            Arg2 = (Microsoft.Office.Interop.Excel.Range)Unwrap(Arg2);
            Arg3 = (object)Unwrap(Arg3);
            Arg4 = (object)Unwrap(Arg4);
            Arg5 = (object)Unwrap(Arg5);
            Arg6 = (object)Unwrap(Arg6);
            Arg7 = (object)Unwrap(Arg7);
            Arg8 = (object)Unwrap(Arg8);
            Arg9 = (object)Unwrap(Arg9);
            Arg10 = (object)Unwrap(Arg10);
            Arg11 = (object)Unwrap(Arg11);
            Arg12 = (object)Unwrap(Arg12);
            Arg13 = (object)Unwrap(Arg13);
            Arg14 = (object)Unwrap(Arg14);
            Arg15 = (object)Unwrap(Arg15);
            Arg16 = (object)Unwrap(Arg16);
            Arg17 = (object)Unwrap(Arg17);
            Arg18 = (object)Unwrap(Arg18);
            Arg19 = (object)Unwrap(Arg19);
            Arg20 = (object)Unwrap(Arg20);
            Arg21 = (object)Unwrap(Arg21);
            Arg22 = (object)Unwrap(Arg22);
            Arg23 = (object)Unwrap(Arg23);
            Arg24 = (object)Unwrap(Arg24);
            Arg25 = (object)Unwrap(Arg25);
            Arg26 = (object)Unwrap(Arg26);
            Arg27 = (object)Unwrap(Arg27);
            Arg28 = (object)Unwrap(Arg28);
            Arg29 = (object)Unwrap(Arg29);
            // This is the last of the thirty assignments. Each parameter is overwritten in place,
            // so the loop below never sees the caller's original objects.
            Arg30 = (object)Unwrap(Arg30);
            uint counter = 10;
            System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
            Microsoft.Office.Interop.Excel.Range __ret = default(Microsoft.Office.Interop.Excel.Range);
            while (true)
            {
                
                try
                {
                    // The arguments are passed in declared order, five per line. Reordering any of
                    // them would shift values between interop parameters without a compile error,
                    // because most are typed object.
                    __ret =
                        (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.Intersect(
                                    Arg1,Arg2,Arg3,Arg4,Arg5,
                                    Arg6,Arg7,Arg8,Arg9,Arg10,
                                    Arg11,Arg12,Arg13,Arg14,Arg15,
                                    Arg16,Arg17,Arg18,Arg19,Arg20,
                                    Arg21,Arg22,Arg23,Arg24,Arg25,
                                    Arg26,Arg27,Arg28,Arg29,Arg30));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    e = ex;
                    if (e.ErrorCode == -2146777998)
                    {
                        if ((counter -= 1) == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else throw;
                }
                break;
            }
            // A null from Resolve passes through the Range cast unchanged, so the caller may
            // receive null.
            return __ret;
        }
        /// <summary>
        /// Forwards Run with Macro followed by thirty arguments, giving thirty-one Unwrap calls per
        /// invocation. A retry after the retried error code issues the whole Run call again with
        /// the same unwrapped values.
        /// </summary>
        public object Run(object Macro, object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            // Macro is unwrapped like the other arguments and stays typed object, so its cast
            // cannot fail.
            Macro = (object)Unwrap(Macro);
            Arg1 = (object)Unwrap(Arg1);
            Arg2 = (object)Unwrap(Arg2);
            Arg3 = (object)Unwrap(Arg3);
            Arg4 = (object)Unwrap(Arg4);
            Arg5 = (object)Unwrap(Arg5);
            Arg6 = (object)Unwrap(Arg6);
            Arg7 = (object)Unwrap(Arg7);
            Arg8 = (object)Unwrap(Arg8);
            Arg9 = (object)Unwrap(Arg9);
            Arg10 = (object)Unwrap(Arg10);
            Arg11 = (object)Unwrap(Arg11);
            Arg12 = (object)Unwrap(Arg12);
            Arg13 = (object)Unwrap(Arg13);
            Arg14 = (object)Unwrap(Arg14);
            Arg15 = (object)Unwrap(Arg15);
            Arg16 = (object)Unwrap(Arg16);
            Arg17 = (object)Unwrap(Arg17);
            Arg18 = (object)Unwrap(Arg18);
            Arg19 = (object)Unwrap(Arg19);
            Arg20 = (object)Unwrap(Arg20);
            Arg21 = (object)Unwrap(Arg21);
            Arg22 = (object)Unwrap(Arg22);
            Arg23 = (object)Unwrap(Arg23);
            Arg24 = (object)Unwrap(Arg24);
            Arg25 = (object)Unwrap(Arg25);
            Arg26 = (object)Unwrap(Arg26);
            Arg27 = (object)Unwrap(Arg27);
            Arg28 = (object)Unwrap(Arg28);
            Arg29 = (object)Unwrap(Arg29);
            Arg30 = (object)Unwrap(Arg30);
            uint counter = 10;
            System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
            object __ret = default(object);
            while (true)
            {
                
                try
                {
                    // Here the thirty-one values are laid out five per line starting with Macro,
                    // which shifts the numbering compared with Intersect and Union. Each ArgN
                    // still lands in position N plus one.
                    __ret =
                        (object)Resolve(wrappedObject.Run(
                                    Macro,Arg1,Arg2,Arg3,Arg4,
                                    Arg5,Arg6,Arg7,Arg8,Arg9,
                                    Arg10,Arg11,Arg12,Arg13,Arg14,
                                    Arg15,Arg16,Arg17,Arg18,Arg19,
                                    Arg20,Arg21,Arg22,Arg23,Arg24,
                                    Arg25,Arg26,Arg27,Arg28,Arg29,
                                    Arg30));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    e = ex;
                    if (e.ErrorCode == -2146777998)
                    {
                        if ((counter -= 1) == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else throw;
                }
                break;
            }
            return __ret;
        }
        /// <summary>
        /// Forwards the wrapped _Run2 member with the same thirty-one parameters as Run. The two
        /// argument lists are written out separately, so a change to one has to be repeated in the
        /// other.
        /// </summary>
        public object _Run2(object Macro, object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            Macro = (object)Unwrap(Macro);
            Arg1 = (object)Unwrap(Arg1);
            Arg2 = (object)Unwrap(Arg2);
            Arg3 = (object)Unwrap(Arg3);
            Arg4 = (object)Unwrap(Arg4);
            Arg5 = (object)Unwrap(Arg5);
            Arg6 = (object)Unwrap(Arg6);
            Arg7 = (object)Unwrap(Arg7);
            Arg8 = (object)Unwrap(Arg8);
            Arg9 = (object)Unwrap(Arg9);
            Arg10 = (object)Unwrap(Arg10);
            Arg11 = (object)Unwrap(Arg11);
            Arg12 = (object)Unwrap(Arg12);
            Arg13 = (object)Unwrap(Arg13);
            Arg14 = (object)Unwrap(Arg14);
            Arg15 = (object)Unwrap(Arg15);
            Arg16 = (object)Unwrap(Arg16);
            Arg17 = (object)Unwrap(Arg17);
            Arg18 = (object)Unwrap(Arg18);
            Arg19 = (object)Unwrap(Arg19);
            Arg20 = (object)Unwrap(Arg20);
            Arg21 = (object)Unwrap(Arg21);
            Arg22 = (object)Unwrap(Arg22);
            Arg23 = (object)Unwrap(Arg23);
            Arg24 = (object)Unwrap(Arg24);
            Arg25 = (object)Unwrap(Arg25);
            Arg26 = (object)Unwrap(Arg26);
            Arg27 = (object)Unwrap(Arg27);
            Arg28 = (object)Unwrap(Arg28);
            Arg29 = (object)Unwrap(Arg29);
            Arg30 = (object)Unwrap(Arg30);
            uint counter = 10;
            System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
            object __ret = default(object);
            while (true)
            {
                
                try
                {
                    // All values here were unwrapped above, and the result goes through Resolve
                    // inside the try, exactly as in Run.
                    __ret =
                        (object)Resolve(wrappedObject._Run2(
                                    Macro,Arg1,Arg2,Arg3,Arg4,
                                    Arg5,Arg6,Arg7,Arg8,Arg9,
                                    Arg10,Arg11,Arg12,Arg13,Arg14,
                                    Arg15,Arg16,Arg17,Arg18,Arg19,
                                    Arg20,Arg21,Arg22,Arg23,Arg24,
                                    Arg25,Arg26,Arg27,Arg28,Arg29,
                                    Arg30));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    e = ex;
                    if (e.ErrorCode == -2146777998)
                    {
                        if ((counter -= 1) == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else throw;
                }
                break;
            }
            return __ret;
        }
        /// <summary>
        /// Forwards SendKeys. Keys and Wait are both object, so neither cast can fail. A retry
        /// calls SendKeys again with the same Keys value.
        /// </summary>
        public void SendKeys(object Keys, object Wait)
        {
            Keys = (object)Unwrap(Keys);
            Wait = (object)Unwrap(Wait);
            uint counter = 10;
            System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
            while (true)
            {
                
                try
                {
                    // Nothing is returned. Success is signalled only by the loop reaching break.
                    wrappedObject.SendKeys(Keys, Wait);
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    e = ex;
                    if (e.ErrorCode == -2146777998)
                    {
                        if ((counter -= 1) == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else throw;
                }
                break;
            }
        }
        /// <summary>
        /// Forwards Union with the same argument handling as Intersect. Arg1 and Arg2 must unwrap
        /// to Range, and the remaining twenty-eight are passed as object.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range Union(Microsoft.Office.Interop.Excel.Range Arg1, Microsoft.Office.Interop.Excel.Range Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            // A failing cast here throws InvalidCastException before any attempt is made, so the
            // retry budget is never touched.
            Arg1 = (Microsoft.Office.Interop.Excel.Range)Unwrap(Arg1);
            Arg2 = (Microsoft.Office.Interop.Excel.Range)Unwrap(Arg2);
            Arg3 = (object)Unwrap(Arg3);
            Arg4 = (object)Unwrap(Arg4);
            Arg5 = (object)Unwrap(Arg5);
            Arg6 = (object)Unwrap(Arg6);
            Arg7 = (object)Unwrap(Arg7);
            Arg8 = (object)Unwrap(Arg8);
            Arg9 = (object)Unwrap(Arg9);
            Arg10 = (object)Unwrap(Arg10);
            Arg11 = (object)Unwrap(Arg11);
            Arg12 = (object)Unwrap(Arg12);
            Arg13 = (object)Unwrap(Arg13);
            Arg14 = (object)Unwrap(Arg14);
            Arg15 = (object)Unwrap(Arg15);
            Arg16 = (object)Unwrap(Arg16);
            Arg17 = (object)Unwrap(Arg17);
            Arg18 = (object)Unwrap(Arg18);
            Arg19 = (object)Unwrap(Arg19);
            Arg20 = (object)Unwrap(Arg20);
            Arg21 = (object)Unwrap(Arg21);
            Arg22 = (object)Unwrap(Arg22);
            Arg23 = (object)Unwrap(Arg23);
            Arg24 = (object)Unwrap(Arg24);
            Arg25 = (object)Unwrap(Arg25);
            Arg26 = (object)Unwrap(Arg26);
            Arg27 = (object)Unwrap(Arg27);
            Arg28 = (object)Unwrap(Arg28);
            Arg29 = (object)Unwrap(Arg29);
            Arg30 = (object)Unwrap(Arg30);
            uint counter = 10;
            System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
            Microsoft.Office.Interop.Excel.Range __ret = default(Microsoft.Office.Interop.Excel.Range);
            while (true)
            {
                
                try
                {
                    // The positional order of the thirty values must match the interop signature.
                    // A null result from Resolve is returned as null.
                    __ret =
                        (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.Union(
                                    Arg1,Arg2,Arg3,Arg4,Arg5,
                                    Arg6,Arg7,Arg8,Arg9,Arg10,
                                    Arg11,Arg12,Arg13,Arg14,Arg15,
                                    Arg16,Arg17,Arg18,Arg19,Arg20,
                                    Arg21,Arg22,Arg23,Arg24,Arg25,
                                    Arg26,Arg27,Arg28,Arg29,Arg30));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    e = ex;
                    if (e.ErrorCode == -2146777998)
                    {
                        if ((counter -= 1) == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else throw;
                }
                break;
            }
            return __ret;
        }
        /// <summary>
        /// The property getters below take no arguments, so they skip Unwrap. The read of the
        /// wrapped property happens inside the try, so a COMException raised by the read itself is
        /// retried like a method call.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint counter = 10;
                System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
                Microsoft.Office.Interop.Excel.Application __ret = default(Microsoft.Office.Interop.Excel.Application);
                while (true)
                {
                    
                    try
                    {
                        // Each read goes to the wrapped object. Nothing is cached, so two reads
                        // can make two separate calls, each with its own ten-attempt budget.
                        __ret =
                            (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        e = ex;
                        if (e.ErrorCode == -2146777998)
                        {
                            if ((counter -= 1) == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else throw;
                    }
                    break;
                }
                return __ret;
            }
        }
        /// <summary>
        /// XlCreator is an enum. The cast after Resolve is therefore an unboxing conversion that
        /// succeeds only when Resolve yields a value the runtime can unbox to that enum, and a
        /// failure throws InvalidCastException without retry.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint counter = 10;
                System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
                Microsoft.Office.Interop.Excel.XlCreator __ret = default(Microsoft.Office.Interop.Excel.XlCreator);
                while (true)
                {
                    
                    try
                    {
                        __ret =
                            (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        e = ex;
                        if (e.ErrorCode == -2146777998)
                        {
                            if ((counter -= 1) == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else throw;
                    }
                    break;
                }
                return __ret;
            }
        }
        /// <summary>
        /// Returns the same declared type as Application but reads a different wrapped member. The
        /// two are never compared or shared.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Parent
        {
            get
            {
                uint counter = 10;
                System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
                Microsoft.Office.Interop.Excel.Application __ret = default(Microsoft.Office.Interop.Excel.Application);
                while (true)
                {
                    
                    try
                    {
                        __ret =
                            (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        e = ex;
                        if (e.ErrorCode == -2146777998)
                        {
                            if ((counter -= 1) == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else throw;
                    }
                    break;
                }
                return __ret;
            }
        }
        /// <summary>
        /// A null from Resolve passes through the interface cast and is returned as null, so
        /// callers must handle a missing value.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range ActiveCell
        {
            get
            {
                uint counter = 10;
                System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
                Microsoft.Office.Interop.Excel.Range __ret = default(Microsoft.Office.Interop.Excel.Range);
                while (true)
                {
                    
                    try
                    {
                        __ret =
                            (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.ActiveCell);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        e = ex;
                        if (e.ErrorCode == -2146777998)
                        {
                            if ((counter -= 1) == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else throw;
                    }
                    break;
                }
                return __ret;
            }
        }
        /// <summary>
        /// Same getter pattern, cast to Chart. A result that is not a Chart throws
        /// InvalidCastException outside the retry logic.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Chart ActiveChart
        {
            get
            {
                uint counter = 10;
                System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
                Microsoft.Office.Interop.Excel.Chart __ret = default(Microsoft.Office.Interop.Excel.Chart);
                while (true)
                {
                    
                    try
                    {
                        __ret =
                            (Microsoft.Office.Interop.Excel.Chart)Resolve(wrappedObject.ActiveChart);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        e = ex;
                        if (e.ErrorCode == -2146777998)
                        {
                            if ((counter -= 1) == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else throw;
                    }
                    break;
                }
                return __ret;
            }
        }
        /// <summary>
        /// Reads ActiveDialog and casts it to DialogSheet. As with the other interface casts, null
        /// is passed through.
        /// </summary>
        public Microsoft.Office.Interop.Excel.DialogSheet ActiveDialog
        {
            get
            {
                uint counter = 10;
                System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
                Microsoft.Office.Interop.Excel.DialogSheet __ret = default(Microsoft.Office.Interop.Excel.DialogSheet);
                while (true)
                {
                    
                    try
                    {
                        __ret =
                            (Microsoft.Office.Interop.Excel.DialogSheet)Resolve(wrappedObject.ActiveDialog);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        e = ex;
                        if (e.ErrorCode == -2146777998)
                        {
                            if ((counter -= 1) == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else throw;
                    }
                    break;
                }
                return __ret;
            }
        }
        /// <summary>
        /// Reads ActiveMenuBar and casts it to MenuBar. This is a fresh call on every read.
        /// </summary>
        public Microsoft.Office.Interop.Excel.MenuBar ActiveMenuBar
        {
            get
            {
                uint counter = 10;
                System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
                Microsoft.Office.Interop.Excel.MenuBar __ret = default(Microsoft.Office.Interop.Excel.MenuBar);
                while (true)
                {
                    
                    try
                    {
                        __ret =
                            (Microsoft.Office.Interop.Excel.MenuBar)Resolve(wrappedObject.ActiveMenuBar);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        e = ex;
                        if (e.ErrorCode == -2146777998)
                        {
                            if ((counter -= 1) == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else throw;
                    }
                    break;
                }
                return __ret;
            }
        }
        /// <summary>
        /// This is the only property here with both a getter and a setter. Each accessor has its
        /// own counter and loop, so a get followed by a set can take up to twenty attempts in
        /// total.
        /// </summary>
        public string ActivePrinter
        {
            get
            {
                uint counter = 10;
                System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
                string __ret = default(string);
                while (true)
                {
                    
                    try
                    {
                        // The string cast accepts null, so a null from Resolve reaches the caller
                        // as a null string.
                        __ret =
                            (string)Resolve(wrappedObject.ActivePrinter);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        e = ex;
                        if (e.ErrorCode == -2146777998)
                        {
                            if ((counter -= 1) == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else throw;
                    }
                    break;
                }
                return __ret;
            }
            // The assigned value is passed straight to the wrapped property, without going through
            // Unwrap, and no result is kept.
            set
            {
                uint counter = 10;
                System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
                while (true)
                {
                    
                    try
                    {
                        // Each retry assigns the same value again. The loop ends once an
                        // assignment returns without throwing.
                        wrappedObject.ActivePrinter = value;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        e = ex;
                        if (e.ErrorCode == -2146777998)
                        {
                            if ((counter -= 1) == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else throw;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Typed object, so the cast never fails and the returned value can be of any sheet type.
        /// Callers must check it before casting further.
        /// </summary>
        public object ActiveSheet
        {
            get
            {
                uint counter = 10;
                System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
                object __ret = default(object);
                while (true)
                {
                    
                    try
                    {
                        __ret =
                            (object)Resolve(wrappedObject.ActiveSheet);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        e = ex;
                        if (e.ErrorCode == -2146777998)
                        {
                            if ((counter -= 1) == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else throw;
                    }
                    break;
                }
                return __ret;
            }
        }
        /// <summary>
        /// Reads ActiveWindow and casts it to Window. A null result passes through unchanged.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Window ActiveWindow
        {
            get
            {
                uint counter = 10;
                System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
                Microsoft.Office.Interop.Excel.Window __ret = default(Microsoft.Office.Interop.Excel.Window);
                while (true)
                {
                    
                    try
                    {
                        __ret =
                            (Microsoft.Office.Interop.Excel.Window)Resolve(wrappedObject.ActiveWindow);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        e = ex;
                        if (e.ErrorCode == -2146777998)
                        {
                            if ((counter -= 1) == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else throw;
                    }
                    break;
                }
                return __ret;
            }
        }
        /// <summary>
        /// Reads ActiveWorkbook. The getter makes no distinction between a null result and a real
        /// workbook, so callers must check for null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Workbook ActiveWorkbook
        {
            get
            {
                uint counter = 10;
                System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
                Microsoft.Office.Interop.Excel.Workbook __ret = default(Microsoft.Office.Interop.Excel.Workbook);
                while (true)
                {
                    
                    try
                    {
                        __ret =
                            (Microsoft.Office.Interop.Excel.Workbook)Resolve(wrappedObject.ActiveWorkbook);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        e = ex;
                        if (e.ErrorCode == -2146777998)
                        {
                            if ((counter -= 1) == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else throw;
                    }
                    break;
                }
                return __ret;
            }
        }
        /// <summary>
        /// Reads the AddIns collection and casts it to AddIns. Only the collection object is
        /// fetched here, not its items.
        /// </summary>
        public Microsoft.Office.Interop.Excel.AddIns AddIns
        {
            get
            {
                uint counter = 10;
                System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
                Microsoft.Office.Interop.Excel.AddIns __ret = default(Microsoft.Office.Interop.Excel.AddIns);
                while (true)
                {
                    
                    try
                    {
                        __ret =
                            (Microsoft.Office.Interop.Excel.AddIns)Resolve(wrappedObject.AddIns);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        e = ex;
                        if (e.ErrorCode == -2146777998)
                        {
                            if ((counter -= 1) == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else throw;
                    }
                    break;
                }
                return __ret;
            }
        }
        /// <summary>
        /// The declared type comes from the Microsoft.Office.Core namespace rather than the Excel
        /// namespace. Otherwise the flow matches the other getters.
        /// </summary>
        public Microsoft.Office.Core.Assistant Assistant
        {
            get
            {
                uint counter = 10;
                System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
                Microsoft.Office.Core.Assistant __ret = default(Microsoft.Office.Core.Assistant);
                while (true)
                {
                    
                    try
                    {
                        __ret =
                            (Microsoft.Office.Core.Assistant)Resolve(wrappedObject.Assistant);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        e = ex;
                        if (e.ErrorCode == -2146777998)
                        {
                            if ((counter -= 1) == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else throw;
                    }
                    break;
                }
                return __ret;
            }
        }
        /// <summary>
        /// Returns a Range from the wrapped Cells property. Cells, Columns and Rows all share the
        /// Range type but read different wrapped members.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range Cells
        {
            get
            {
                uint counter = 10;
                System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
                Microsoft.Office.Interop.Excel.Range __ret = default(Microsoft.Office.Interop.Excel.Range);
                while (true)
                {
                    
                    try
                    {
                        __ret =
                            (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.Cells);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        e = ex;
                        if (e.ErrorCode == -2146777998)
                        {
                            if ((counter -= 1) == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else throw;
                    }
                    break;
                }
                return __ret;
            }
        }
        /// <summary>
        /// Declared as Sheets, the same type as Worksheets, DialogSheets and the macro-sheet
        /// properties below. The cast therefore cannot tell these collections apart.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Sheets Charts
        {
            get
            {
                uint counter = 10;
                System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
                Microsoft.Office.Interop.Excel.Sheets __ret = default(Microsoft.Office.Interop.Excel.Sheets);
                while (true)
                {
                    
                    try
                    {
                        __ret =
                            (Microsoft.Office.Interop.Excel.Sheets)Resolve(wrappedObject.Charts);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        e = ex;
                        if (e.ErrorCode == -2146777998)
                        {
                            if ((counter -= 1) == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else throw;
                    }
                    break;
                }
                return __ret;
            }
        }
        /// <summary>
        /// Reads Columns as a Range. Each read goes to the wrapped object.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range Columns
        {
            get
            {
                uint counter = 10;
                System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
                Microsoft.Office.Interop.Excel.Range __ret = default(Microsoft.Office.Interop.Excel.Range);
                while (true)
                {
                    
                    try
                    {
                        __ret =
                            (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.Columns);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        e = ex;
                        if (e.ErrorCode == -2146777998)
                        {
                            if ((counter -= 1) == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else throw;
                    }
                    break;
                }
                return __ret;
            }
        }
        /// <summary>
        /// Another Microsoft.Office.Core type. The cast succeeds only when Resolve yields an object
        /// implementing CommandBars.
        /// </summary>
        public Microsoft.Office.Core.CommandBars CommandBars
        {
            get
            {
                uint counter = 10;
                System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
                Microsoft.Office.Core.CommandBars __ret = default(Microsoft.Office.Core.CommandBars);
                while (true)
                {
                    
                    try
                    {
                        __ret =
                            (Microsoft.Office.Core.CommandBars)Resolve(wrappedObject.CommandBars);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        e = ex;
                        if (e.ErrorCode == -2146777998)
                        {
                            if ((counter -= 1) == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else throw;
                    }
                    break;
                }
                return __ret;
            }
        }
        /// <summary>
        /// Returns an int, so the cast is an unboxing conversion. A null or a non-int result
        /// throws, and that exception is not retried because it is not a COMException.
        /// </summary>
        public int DDEAppReturnCode
        {
            get
            {
                uint counter = 10;
                System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
                int __ret = default(int);
                while (true)
                {
                    
                    try
                    {
                        __ret =
                            (int)Resolve(wrappedObject.DDEAppReturnCode);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        e = ex;
                        if (e.ErrorCode == -2146777998)
                        {
                            if ((counter -= 1) == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else throw;
                    }
                    break;
                }
                return __ret;
            }
        }
        /// <summary>
        /// Reads DialogSheets as Sheets. This follows the same retry flow as Charts.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Sheets DialogSheets
        {
            get
            {
                uint counter = 10;
                System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
                Microsoft.Office.Interop.Excel.Sheets __ret = default(Microsoft.Office.Interop.Excel.Sheets);
                while (true)
                {
                    
                    try
                    {
                        __ret =
                            (Microsoft.Office.Interop.Excel.Sheets)Resolve(wrappedObject.DialogSheets);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        e = ex;
                        if (e.ErrorCode == -2146777998)
                        {
                            if ((counter -= 1) == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else throw;
                    }
                    break;
                }
                return __ret;
            }
        }
        /// <summary>
        /// Reads MenuBars and casts it to the MenuBars collection type. Null passes through.
        /// </summary>
        public Microsoft.Office.Interop.Excel.MenuBars MenuBars
        {
            get
            {
                uint counter = 10;
                System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
                Microsoft.Office.Interop.Excel.MenuBars __ret = default(Microsoft.Office.Interop.Excel.MenuBars);
                while (true)
                {
                    
                    try
                    {
                        __ret =
                            (Microsoft.Office.Interop.Excel.MenuBars)Resolve(wrappedObject.MenuBars);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        e = ex;
                        if (e.ErrorCode == -2146777998)
                        {
                            if ((counter -= 1) == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else throw;
                    }
                    break;
                }
                return __ret;
            }
        }
        /// <summary>
        /// Reads Modules and casts it to the Modules collection type.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Modules Modules
        {
            get
            {
                uint counter = 10;
                System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
                Microsoft.Office.Interop.Excel.Modules __ret = default(Microsoft.Office.Interop.Excel.Modules);
                while (true)
                {
                    
                    try
                    {
                        __ret =
                            (Microsoft.Office.Interop.Excel.Modules)Resolve(wrappedObject.Modules);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        e = ex;
                        if (e.ErrorCode == -2146777998)
                        {
                            if ((counter -= 1) == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else throw;
                    }
                    break;
                }
                return __ret;
            }
        }
        /// <summary>
        /// Reads the Names collection. Each access is a separate wrapped call with its own budget.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Names Names
        {
            get
            {
                uint counter = 10;
                System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
                Microsoft.Office.Interop.Excel.Names __ret = default(Microsoft.Office.Interop.Excel.Names);
                while (true)
                {
                    
                    try
                    {
                        __ret =
                            (Microsoft.Office.Interop.Excel.Names)Resolve(wrappedObject.Names);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        e = ex;
                        if (e.ErrorCode == -2146777998)
                        {
                            if ((counter -= 1) == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else throw;
                    }
                    break;
                }
                return __ret;
            }
        }
        /// <summary>
        /// Reads Rows as a Range, mirroring Columns.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range Rows
        {
            get
            {
                uint counter = 10;
                System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
                Microsoft.Office.Interop.Excel.Range __ret = default(Microsoft.Office.Interop.Excel.Range);
                while (true)
                {
                    
                    try
                    {
                        __ret =
                            (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.Rows);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        e = ex;
                        if (e.ErrorCode == -2146777998)
                        {
                            if ((counter -= 1) == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else throw;
                    }
                    break;
                }
                return __ret;
            }
        }
        /// <summary>
        /// Typed object like ActiveSheet, so whatever Resolve returns is handed back unchecked.
        /// </summary>
        public object Selection
        {
            get
            {
                uint counter = 10;
                System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
                object __ret = default(object);
                while (true)
                {
                    
                    try
                    {
                        __ret =
                            (object)Resolve(wrappedObject.Selection);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        e = ex;
                        if (e.ErrorCode == -2146777998)
                        {
                            if ((counter -= 1) == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else throw;
                    }
                    break;
                }
                return __ret;
            }
        }
        /// <summary>
        /// Reads Sheets. Its declared type is the same as Worksheets and Charts, but it comes from
        /// a separate wrapped member.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Sheets Sheets
        {
            get
            {
                uint counter = 10;
                System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
                Microsoft.Office.Interop.Excel.Sheets __ret = default(Microsoft.Office.Interop.Excel.Sheets);
                while (true)
                {
                    
                    try
                    {
                        __ret =
                            (Microsoft.Office.Interop.Excel.Sheets)Resolve(wrappedObject.Sheets);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        e = ex;
                        if (e.ErrorCode == -2146777998)
                        {
                            if ((counter -= 1) == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else throw;
                    }
                    break;
                }
                return __ret;
            }
        }
        /// <summary>
        /// Returns a Workbook read from ThisWorkbook. It is independent of ActiveWorkbook, and no
        /// value is shared between the two.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Workbook ThisWorkbook
        {
            get
            {
                uint counter = 10;
                System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
                Microsoft.Office.Interop.Excel.Workbook __ret = default(Microsoft.Office.Interop.Excel.Workbook);
                while (true)
                {
                    
                    try
                    {
                        __ret =
                            (Microsoft.Office.Interop.Excel.Workbook)Resolve(wrappedObject.ThisWorkbook);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        e = ex;
                        if (e.ErrorCode == -2146777998)
                        {
                            if ((counter -= 1) == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else throw;
                    }
                    break;
                }
                return __ret;
            }
        }
        /// <summary>
        /// Reads Toolbars and casts it to the Toolbars collection type.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Toolbars Toolbars
        {
            get
            {
                uint counter = 10;
                System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
                Microsoft.Office.Interop.Excel.Toolbars __ret = default(Microsoft.Office.Interop.Excel.Toolbars);
                while (true)
                {
                    
                    try
                    {
                        __ret =
                            (Microsoft.Office.Interop.Excel.Toolbars)Resolve(wrappedObject.Toolbars);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        e = ex;
                        if (e.ErrorCode == -2146777998)
                        {
                            if ((counter -= 1) == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else throw;
                    }
                    break;
                }
                return __ret;
            }
        }
        /// <summary>
        /// Reads the Windows collection. A read that fails with the retried code nine times still
        /// succeeds if the tenth attempt works.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Windows Windows
        {
            get
            {
                uint counter = 10;
                System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
                Microsoft.Office.Interop.Excel.Windows __ret = default(Microsoft.Office.Interop.Excel.Windows);
                while (true)
                {
                    
                    try
                    {
                        __ret =
                            (Microsoft.Office.Interop.Excel.Windows)Resolve(wrappedObject.Windows);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        e = ex;
                        if (e.ErrorCode == -2146777998)
                        {
                            if ((counter -= 1) == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else throw;
                    }
                    break;
                }
                return __ret;
            }
        }
        /// <summary>
        /// Reads the Workbooks collection through the same loop. A non-retried COMException
        /// surfaces on the first failure.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Workbooks Workbooks
        {
            get
            {
                uint counter = 10;
                System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
                Microsoft.Office.Interop.Excel.Workbooks __ret = default(Microsoft.Office.Interop.Excel.Workbooks);
                while (true)
                {
                    
                    try
                    {
                        __ret =
                            (Microsoft.Office.Interop.Excel.Workbooks)Resolve(wrappedObject.Workbooks);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        e = ex;
                        if (e.ErrorCode == -2146777998)
                        {
                            if ((counter -= 1) == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else throw;
                    }
                    break;
                }
                return __ret;
            }
        }
        /// <summary>
        /// Returns the WorksheetFunction object. Each read fetches it again instead of keeping a
        /// copy.
        /// </summary>
        public Microsoft.Office.Interop.Excel.WorksheetFunction WorksheetFunction
        {
            get
            {
                uint counter = 10;
                System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
                Microsoft.Office.Interop.Excel.WorksheetFunction __ret = default(Microsoft.Office.Interop.Excel.WorksheetFunction);
                while (true)
                {
                    
                    try
                    {
                        __ret =
                            (Microsoft.Office.Interop.Excel.WorksheetFunction)Resolve(wrappedObject.WorksheetFunction);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        e = ex;
                        if (e.ErrorCode == -2146777998)
                        {
                            if ((counter -= 1) == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else throw;
                    }
                    break;
                }
                return __ret;
            }
        }
        /// <summary>
        /// Declared as Sheets, not a worksheet-specific collection type, so callers see the same
        /// interface as Charts.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Sheets Worksheets
        {
            get
            {
                uint counter = 10;
                System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
                Microsoft.Office.Interop.Excel.Sheets __ret = default(Microsoft.Office.Interop.Excel.Sheets);
                while (true)
                {
                    
                    try
                    {
                        __ret =
                            (Microsoft.Office.Interop.Excel.Sheets)Resolve(wrappedObject.Worksheets);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        e = ex;
                        if (e.ErrorCode == -2146777998)
                        {
                            if ((counter -= 1) == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else throw;
                    }
                    break;
                }
                return __ret;
            }
        }
        /// <summary>
        /// Reads Excel4IntlMacroSheets as Sheets, following the same flow as Excel4MacroSheets
        /// below.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Sheets Excel4IntlMacroSheets
        {
            get
            {
                uint counter = 10;
                System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
                Microsoft.Office.Interop.Excel.Sheets __ret = default(Microsoft.Office.Interop.Excel.Sheets);
                while (true)
                {
                    
                    try
                    {
                        __ret =
                            (Microsoft.Office.Interop.Excel.Sheets)Resolve(wrappedObject.Excel4IntlMacroSheets);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        e = ex;
                        if (e.ErrorCode == -2146777998)
                        {
                            if ((counter -= 1) == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else throw;
                    }
                    break;
                }
                return __ret;
            }
        }
        /// <summary>
        /// Reads Excel4MacroSheets as Sheets. This is the last of the argument-free getters.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Sheets Excel4MacroSheets
        {
            get
            {
                uint counter = 10;
                System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
                Microsoft.Office.Interop.Excel.Sheets __ret = default(Microsoft.Office.Interop.Excel.Sheets);
                while (true)
                {
                    
                    try
                    {
                        __ret =
                            (Microsoft.Office.Interop.Excel.Sheets)Resolve(wrappedObject.Excel4MacroSheets);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        e = ex;
                        if (e.ErrorCode == -2146777998)
                        {
                            if ((counter -= 1) == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        } else throw;
                    }
                    break;
                }
                return __ret;
            }
        }
        /// <summary>
        /// Forwards the wrapped get_Range accessor as an ordinary method. Cell1 and Cell2 stay
        /// object after Unwrap, so their casts cannot fail, and the Range result passes through
        /// Resolve before the cast.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range get_Range(object Cell1, object Cell2)
        {
            Cell1 = (object)Unwrap(Cell1);
            Cell2 = (object)Unwrap(Cell2);
            uint counter = 10;
            System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
            Microsoft.Office.Interop.Excel.Range __ret = default(Microsoft.Office.Interop.Excel.Range);
            while (true)
            {
                
                try
                {
                    // Both cells are passed in order on every attempt. Only a COMException with
                    // the retried code leads to another call, and any other error stops the lookup
                    // at once.
                    __ret =
                        (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.get_Range(
                                    Cell1,Cell2));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    e = ex;
                    if (e.ErrorCode == -2146777998)
                    {
                        if ((counter -= 1) == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else throw;
                }
                break;
            }
            return __ret;
        }
        /// <summary>
        /// Forwards the wrapped get_ShortcutMenus accessor with an int Index. The index is
        /// unwrapped and cast back before the loop, so a failing cast throws before any call.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Menu get_ShortcutMenus(int Index)
        {
            Index = (int)Unwrap(Index);
            uint counter = 10;
            System.Runtime.InteropServices.COMException e = default(System.Runtime.InteropServices.COMException);
            Microsoft.Office.Interop.Excel.Menu __ret = default(Microsoft.Office.Interop.Excel.Menu);
            while (true)
            {
                
                try
                {
                    // The same Index goes to every attempt, and a null from Resolve passes through
                    // the Menu cast unchanged.
                    __ret =
                        (Microsoft.Office.Interop.Excel.Menu)Resolve(wrappedObject.get_ShortcutMenus(
                                    Index));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    e = ex;
                    if (e.ErrorCode == -2146777998)
                    {
                        if ((counter -= 1) == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else throw;
                }
                break;
            }
            return __ret;
        }
    }
}
