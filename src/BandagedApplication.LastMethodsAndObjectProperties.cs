/*
 * Members here forward calls from BandagedApplication to the wrapped object, seen through the
 * Excel _Application interface, and put a bounded retry around each call. Each method that takes
 * arguments first passes each one through Unwrap, once, before its loop. Each getter and each
 * method with a result then passes the returned value through Resolve and casts it to the declared
 * type. A COMException whose ErrorCode is -2146777998 is retried after a 50 ms sleep, up to ten
 * attempts in all, and is rethrown on the tenth failure; any other exception leaves at once. The
 * only shared state is the inherited wrappedObject field, which is read again on every attempt.
 */
namespace ExcelBandage
{
    using Microsoft.Office.Core;
    using Microsoft.Office.Interop.Excel;
    using System.Runtime.InteropServices;
    using System.Threading;

    public partial class BandagedApplication : ExcelBandageBase, Microsoft.Office.Interop.Excel.Application, _Application, AppEvents_Event
    {
        /// <summary>
        /// Forwards a macro run with up to thirty arguments. Macro and all thirty arguments are
        /// unwrapped before the loop starts, so every retry sends exactly the same unwrapped values
        /// and Unwrap runs once per argument however many attempts follow. The arguments are
        /// positional, so their order must match the _Application signature.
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
            // Assigned only inside the try block; the loop reaches break only after that
            // assignment succeeds, which is what lets the compiler accept the final return.
            object result;
            // Macro goes through the same Unwrap step as the arguments, so a value that needs
            // unwrapping is handled whether it names the macro or is passed to it.
            Macro = Unwrap(Macro);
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
            // Retry budget as a trace: the first failure drops it to 9 and sleeps, the ninth drops
            // it to 1 and sleeps, the tenth drops it to 0 and rethrows. That is ten calls at most
            // and nine sleeps, about 450 ms of waiting in the worst case.
            uint retries = 10;
            // The loop has exactly two exits: break after a call that returns normally, or a throw
            // from the catch block.
            while (true)
            {
                try
                {
                    // The wrapped object is cast to _Application on each attempt, and the raw
                    // return goes through Resolve before it is stored. Because Macro and the
                    // arguments were unwrapped above, the wrapped object receives the unwrapped
                    // forms, never the ones the caller passed.
                    result = Resolve(((_Application)this.wrappedObject)._Run2(Macro, Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                }
                catch (COMException e)
                {
                    // Only this one error code is retried; the comparison is against the signed
                    // HRESULT that COMException.ErrorCode exposes.
                    if (e.ErrorCode == -2146777998)
                    {
                        // Pre-decrement, so the check sees the count left after this failure;
                        // starting from 10, this is true on the tenth failed attempt.
                        if (--retries == 0)
                        {
                            // A bare throw rethrows the same COMException with its original stack
                            // trace, so the caller sees the last failure, not a new exception.
                            throw;
                        }

                        // Thread.Sleep blocks the calling thread for 50 ms before the next
                        // attempt; nothing else runs on this thread while it waits.
                        Thread.Sleep(50);
                        // continue jumps back to the top of the loop and skips the break below, so
                        // the call is made again with the same arguments.
                        continue;
                    }

                    // Any other COM error code propagates on the first failure, with no sleep and
                    // no retry; exceptions that are not COMException never enter this catch at
                    // all.
                    throw;
                }

                // Reached only when the try block completed, so result is set by this point.
                break;
            }

            // Returns whatever Resolve produced from the successful attempt; earlier failed
            // attempts leave no trace in the result.
            return result;
        }

        /// <summary>
        /// Forwards SendKeys with the same retry loop. There is no return value, so Resolve is
        /// never called here; Keys and Wait are unwrapped once and reused by each retry.
        /// </summary>
        public void SendKeys(object Keys, object Wait)
        {
            // Keys is unwrapped before Wait; each is stored back into its own parameter, so the
            // call below sees only the unwrapped values.
            Keys = Unwrap(Keys);
            Wait = Unwrap(Wait);
            // Same budget as the other members: ten attempts at most, nine 50 ms sleeps between
            // them.
            uint retries = 10;
            while (true)
            {
                // With no result to store, a successful call simply falls out of the try block and
                // reaches the break.
                try
                {
                    ((_Application)this.wrappedObject).SendKeys(Keys, Wait);
                }
                catch (COMException e)
                {
                    // Only this error code earns a retry; a failed SendKeys with any other code
                    // ends the loop at once with that exception.
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                        {
                            throw;
                        }

                        // The wait sits between attempts only; there is no delay before the first
                        // call or after the last failure.
                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }

                // Leaving the loop here means SendKeys returned without throwing.
                break;
            }
        }

        /// <summary>
        /// Forwards Union. The first two arguments are typed as Range and the other twenty-eight as
        /// object, matching the interop signature; all thirty are unwrapped before the loop.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range Union(
                Microsoft.Office.Interop.Excel.Range Arg1,
                Microsoft.Office.Interop.Excel.Range Arg2,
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
            // Typed as Range, so the value from Resolve is cast below; a null passes that cast,
            // anything that is not a Range does not.
            Microsoft.Office.Interop.Excel.Range result;
            // Unwrap takes and returns object here, so its result is cast back to Range; if it
            // returns something that is not a Range, an InvalidCastException is raised before any
            // call is made, and the retry loop never runs.
            Arg1 = (Microsoft.Office.Interop.Excel.Range)Unwrap(Arg1);
            Arg2 = (Microsoft.Office.Interop.Excel.Range)Unwrap(Arg2);
            // From the third argument on, no cast is needed because the parameters are already
            // object.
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
            // Ten attempts at most, as in the other members.
            uint retries = 10;
            while (true)
            {
                // The try covers both the call and the cast of its result, but the catch only
                // handles COMException, so a failed cast is not retried.
                try
                {
                    // The wrapped Union receives both typed Range arguments and the twenty-eight
                    // object arguments in order; the return goes through Resolve and is then cast
                    // to Range.
                    result = (Microsoft.Office.Interop.Excel.Range)Resolve(((_Application)this.wrappedObject).Union(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                }
                catch (COMException e)
                {
                    // The same single retried error code as everywhere else in this class.
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                        {
                            throw;
                        }

                        // 50 ms between attempts; across nine retries that adds up to about 450 ms
                        // before the last exception surfaces.
                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }

                // Leaving the loop here means the call and the cast both succeeded.
                break;
            }

            // result holds the Range from the one attempt that succeeded.
            return result;
        }

        /// <summary>
        /// Forwards ActivateMicrosoftApp with the retry loop and no result handling.
        /// </summary>
        public void ActivateMicrosoftApp(Microsoft.Office.Interop.Excel.XlMSApplication Index)
        {
            // The enum is boxed on its way into Unwrap and unboxed on the way out; the returned
            // object has to unbox to XlMSApplication, or an InvalidCastException is thrown before
            // the retry loop.
            Index = (Microsoft.Office.Interop.Excel.XlMSApplication)Unwrap(Index);
            // Ten attempts at most, as elsewhere.
            uint retries = 10;
            while (true)
            {
                try
                {
                    ((_Application)this.wrappedObject).ActivateMicrosoftApp(Index);
                }
                catch (COMException e)
                {
                    // Only that error code triggers another attempt.
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                        {
                            throw;
                        }

                        // Blocks the calling thread between attempts.
                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }

                // Reached only after the wrapped call returned without an exception.
                break;
            }
        }

        /// <summary>
        /// Forwards AddChartAutoFormat. Name is marshaled as a BSTR, and Description is optional;
        /// all three values are unwrapped before the loop.
        /// </summary>
        public void AddChartAutoFormat(
                object Chart,
                [MarshalAs(UnmanagedType.BStr)] string Name,
                [Optional] object Description)
        {
            // Chart is unwrapped first, so the wrapped object is given the unwrapped chart value,
            // not the caller's.
            Chart = Unwrap(Chart);
            // Unwrap's object result is cast back to string; a null passes this cast, any
            // non-string result raises InvalidCastException before the retry loop.
            Name = (string)Unwrap(Name);
            Description = Unwrap(Description);
            // Same ten-attempt budget as the other members.
            uint retries = 10;
            while (true)
            {
                try
                {
                    ((_Application)this.wrappedObject).AddChartAutoFormat(Chart, Name, Description);
                }
                catch (COMException e)
                {
                    // Any COM error code other than this one is rethrown at the first failure.
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                        {
                            throw;
                        }

                        // 50 ms pause before the same three values are sent again.
                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }

                // Leaves once the call has returned without an exception.
                break;
            }
        }

        /// <summary>
        /// Forwards AddCustomList; both parameters are optional, and each is unwrapped once before
        /// the retries.
        /// </summary>
        public void AddCustomList([Optional] object ListArray, [Optional] object ByRow)
        {
            // ListArray is stored back into its own parameter, so each retry passes the unwrapped
            // value.
            ListArray = Unwrap(ListArray);
            ByRow = Unwrap(ByRow);
            // Ten attempts at most and nine sleeps between them.
            uint retries = 10;
            while (true)
            {
                try
                {
                    ((_Application)this.wrappedObject).AddCustomList(ListArray, ByRow);
                }
                catch (COMException e)
                {
                    // Only this code is retried; the others propagate at once.
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                        {
                            throw;
                        }

                        // Blocks for 50 ms, then the loop calls AddCustomList again.
                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }

                // Reached only after a call that did not throw.
                break;
            }
        }

        /// <summary>
        /// Forwards the conversion with the retry loop; both the argument and the result travel
        /// through object on the way.
        /// </summary>
        public double CentimetersToPoints(double Centimeters)
        {
            // Assigned only on a successful attempt; break follows that assignment.
            double result;
            // The double is boxed into Unwrap and unboxed from its result, so Unwrap has to hand
            // back a boxed double; a null or any other type throws before the first call.
            Centimeters = (double)Unwrap(Centimeters);
            // Ten attempts at most.
            uint retries = 10;
            while (true)
            {
                try
                {
                    // The wrapped call returns a double, which is boxed into Resolve and unboxed
                    // again here; if Resolve returned anything other than a boxed double, the
                    // unboxing would throw an exception this catch does not handle.
                    result = (double)Resolve(((_Application)this.wrappedObject).CentimetersToPoints(Centimeters));
                }
                catch (COMException e)
                {
                    // Only this error code is retried.
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                        {
                            throw;
                        }

                        // Same 50 ms wait as in the other members.
                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }

                // Leaves once a value has been stored in result.
                break;
            }

            // Returns the unboxed value from the successful attempt.
            return result;
        }

        /// <summary>
        /// Forwards CheckSpelling with the retry loop; Word is a BSTR, and the two optional
        /// parameters are marshaled as VARIANT structs.
        /// </summary>
        public bool CheckSpelling(
                [MarshalAs(UnmanagedType.BStr), In] string Word,
                [Optional, In, MarshalAs(UnmanagedType.Struct)] object CustomDictionary,
                [Optional, In, MarshalAs(UnmanagedType.Struct)] object IgnoreUppercase)
        {
            // Assigned only when an attempt succeeds.
            bool result;
            // Word goes through Unwrap and is cast back to string; a non-string result throws
            // before any call is made.
            Word = (string)Unwrap(Word);
            CustomDictionary = Unwrap(CustomDictionary);
            IgnoreUppercase = Unwrap(IgnoreUppercase);
            // Ten attempts at most, nine sleeps.
            uint retries = 10;
            while (true)
            {
                try
                {
                    // The result is boxed into Resolve and unboxed to bool here; an unboxing
                    // failure escapes the loop at once, since only COMException is caught.
                    result = (bool)Resolve(((_Application)this.wrappedObject).CheckSpelling(Word, CustomDictionary, IgnoreUppercase));
                }
                catch (COMException e)
                {
                    // Only this error code earns another attempt.
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retries == 0)
                        {
                            throw;
                        }

                        // 50 ms pause, then the same Word and options are sent again.
                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }

                // Leaves once result is set.
                break;
            }

            // Returns the bool unboxed from Resolve's output.
            return result;
        }

        /// <summary>
        /// Getter only. The attribute sets how the return value is marshaled, as IDispatch; it does
        /// not change what the body does.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get
            {
                // Set only inside the try; the loop breaks after that.
                Microsoft.Office.Interop.Excel.Application result;
                // A getter takes no arguments, so there is no Unwrap step; only the read itself is
                // retried.
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // The property is read from the wrapped object each time this getter runs,
                        // and nothing is cached here; the result goes through Resolve and is cast
                        // to Application.
                        result = (Microsoft.Office.Interop.Excel.Application)Resolve(((_Application)this.wrappedObject).Application);
                    }
                    catch (COMException e)
                    {
                        // Only this error code is retried; any other propagates on the first
                        // failure.
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }

                            // Blocks the reading thread for 50 ms before the next read.
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }

                    // Reached after a read and cast that succeeded.
                    break;
                }

                // Returns the cast value from the successful read.
                return result;
            }
        }

        /// <summary>
        /// Getter only, with the retry loop. The return is marshaled as a four-byte integer, which
        /// matches an enum returned by value.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            [return: MarshalAs(UnmanagedType.I4)]
            get
            {
                Microsoft.Office.Interop.Excel.XlCreator result;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Resolve's object result is unboxed to XlCreator; it must be a boxed
                        // value of that enum, or the cast throws an exception that is not retried.
                        result = (Microsoft.Office.Interop.Excel.XlCreator)Resolve(((_Application)this.wrappedObject).Creator);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }

                    break;
                }

                return result;
            }
        }

        /// <summary>
        /// Getter only, with the same shape as Application above: read, Resolve, cast, with up to
        /// ten attempts.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Parent
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get
            {
                Microsoft.Office.Interop.Excel.Application result;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Reads Parent from the wrapped object, not from this wrapper, and casts
                        // Resolve's output to Application.
                        result = (Microsoft.Office.Interop.Excel.Application)Resolve(((_Application)this.wrappedObject).Parent);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }

                    break;
                }

                return result;
            }
        }

        /// <summary>
        /// Getter only; each access goes to the wrapped object again, so two reads can return
        /// different objects.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range ActiveCell
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get
            {
                Microsoft.Office.Interop.Excel.Range result;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Reads through _Application each time; a null from Resolve passes the
                        // cast to Range unchanged.
                        result = (Microsoft.Office.Interop.Excel.Range)Resolve(((_Application)this.wrappedObject).ActiveCell);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }

                    break;
                }

                return result;
            }
        }

        /// <summary>
        /// Getter only, with the same retry loop: ten attempts at most, 50 ms apart.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Chart ActiveChart
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get
            {
                Microsoft.Office.Interop.Excel.Chart result;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Resolve's result is cast to Chart; a non-Chart object raises
                        // InvalidCastException, which this catch does not handle.
                        result = (Microsoft.Office.Interop.Excel.Chart)Resolve(((_Application)this.wrappedObject).ActiveChart);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }

                    break;
                }

                return result;
            }
        }

        /// <summary>
        /// Getter only, with the same read, Resolve and cast sequence.
        /// </summary>
        public Microsoft.Office.Interop.Excel.DialogSheet ActiveDialog
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get
            {
                Microsoft.Office.Interop.Excel.DialogSheet result;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Cast to DialogSheet after Resolve; only COM failures of the listed code
                        // are retried.
                        result = (Microsoft.Office.Interop.Excel.DialogSheet)Resolve(((_Application)this.wrappedObject).ActiveDialog);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }

                    break;
                }

                return result;
            }
        }

        /// <summary>
        /// Getter only, marshaled as an interface pointer.
        /// </summary>
        public Microsoft.Office.Interop.Excel.MenuBar ActiveMenuBar
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get
            {
                Microsoft.Office.Interop.Excel.MenuBar result;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Resolve's output is cast to MenuBar.
                        result = (Microsoft.Office.Interop.Excel.MenuBar)Resolve(((_Application)this.wrappedObject).ActiveMenuBar);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }

                    break;
                }

                return result;
            }
        }

        /// <summary>
        /// The only property here with both a getter and a setter; each has its own independent
        /// retry budget of ten attempts.
        /// </summary>
        public string ActivePrinter
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get
            {
                string result;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // The result is cast to string, so a null from Resolve passes through.
                        result = (string)Resolve(((_Application)this.wrappedObject).ActivePrinter);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }

                    break;
                }

                return result;
            }

            // The setter hands value to the wrapped object as it was given, with no Unwrap step,
            // and it has no result, so Resolve is not used.
            set
            {
                // A fresh budget for this assignment; retries used by an earlier get are not
                // carried over.
                uint retries = 10;
                while (true)
                {
                    // Each attempt repeats the whole assignment with the same value.
                    try
                    {
                        ((_Application)this.wrappedObject).ActivePrinter = value;
                    }
                    catch (COMException e)
                    {
                        // Only this error code is retried; other COM errors from the assignment
                        // propagate at once.
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }

                            // 50 ms between assignment attempts.
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }

                    // Leaves once the assignment completed without an exception.
                    break;
                }
            }
        }

        /// <summary>
        /// Getter only, typed as object, so no cast follows Resolve.
        /// </summary>
        public object ActiveSheet
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get
            {
                object result;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Without a cast, whatever Resolve returns is handed to the caller, and no
                        // InvalidCastException can arise here.
                        result = Resolve(((_Application)this.wrappedObject).ActiveSheet);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }

                    break;
                }

                return result;
            }
        }

        /// <summary>
        /// Getter only, with the usual ten-attempt loop.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Window ActiveWindow
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get
            {
                Microsoft.Office.Interop.Excel.Window result;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Resolve's result is cast to Window.
                        result = (Microsoft.Office.Interop.Excel.Window)Resolve(((_Application)this.wrappedObject).ActiveWindow);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }

                    break;
                }

                return result;
            }
        }

        /// <summary>
        /// Getter only; each read queries the wrapped object again.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Workbook ActiveWorkbook
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get
            {
                Microsoft.Office.Interop.Excel.Workbook result;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Cast to Workbook after Resolve.
                        result = (Microsoft.Office.Interop.Excel.Workbook)Resolve(((_Application)this.wrappedObject).ActiveWorkbook);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }

                    break;
                }

                return result;
            }
        }

        /// <summary>
        /// Getter only, marshaled as an interface pointer.
        /// </summary>
        public Microsoft.Office.Interop.Excel.AddIns AddIns
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get
            {
                Microsoft.Office.Interop.Excel.AddIns result;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Resolve's output is cast to AddIns.
                        result = (Microsoft.Office.Interop.Excel.AddIns)Resolve(((_Application)this.wrappedObject).AddIns);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }

                    break;
                }

                return result;
            }
        }

        /// <summary>
        /// Getter only; the type comes from Microsoft.Office.Core, not the Excel interop namespace,
        /// and the return is marshaled as IDispatch.
        /// </summary>
        public Microsoft.Office.Core.Assistant Assistant
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get
            {
                Microsoft.Office.Core.Assistant result;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Cast to the Office Core Assistant type after Resolve.
                        result = (Microsoft.Office.Core.Assistant)Resolve(((_Application)this.wrappedObject).Assistant);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }

                    break;
                }

                return result;
            }
        }

        /// <summary>
        /// Getter only, with the same read, Resolve and cast sequence as ActiveCell.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range Cells
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get
            {
                Microsoft.Office.Interop.Excel.Range result;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Resolve's result is cast to Range.
                        result = (Microsoft.Office.Interop.Excel.Range)Resolve(((_Application)this.wrappedObject).Cells);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }

                    break;
                }

                return result;
            }
        }

        /// <summary>
        /// Getter only; the result is typed as Sheets, not a chart-specific collection.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Sheets Charts
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get
            {
                Microsoft.Office.Interop.Excel.Sheets result;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Resolve's output is cast to Sheets.
                        result = (Microsoft.Office.Interop.Excel.Sheets)Resolve(((_Application)this.wrappedObject).Charts);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }

                    break;
                }

                return result;
            }
        }

        /// <summary>
        /// Getter only, retried up to ten times on the one error code.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range Columns
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get
            {
                Microsoft.Office.Interop.Excel.Range result;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Cast to Range after Resolve.
                        result = (Microsoft.Office.Interop.Excel.Range)Resolve(((_Application)this.wrappedObject).Columns);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }

                    break;
                }

                return result;
            }
        }

        /// <summary>
        /// Getter only; the type is the Office Core CommandBars, marshaled as IDispatch.
        /// </summary>
        public Microsoft.Office.Core.CommandBars CommandBars
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get
            {
                Microsoft.Office.Core.CommandBars result;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Resolve's output is cast to CommandBars.
                        result = (Microsoft.Office.Core.CommandBars)Resolve(((_Application)this.wrappedObject).CommandBars);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }

                    break;
                }

                return result;
            }
        }

        /// <summary>
        /// Getter only, returning an int marshaled as a four-byte integer.
        /// </summary>
        public int DDEAppReturnCode
        {
            [return: MarshalAs(UnmanagedType.I4)]
            get
            {
                int result;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Resolve's result is unboxed to int, so it must be a boxed int; a null or
                        // any other type throws an exception that is not retried.
                        result = (int)Resolve(((_Application)this.wrappedObject).DDEAppReturnCode);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }

                    break;
                }

                return result;
            }
        }

        /// <summary>
        /// Getter only, typed as Sheets like Charts and Sheets.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Sheets DialogSheets
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get
            {
                Microsoft.Office.Interop.Excel.Sheets result;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Cast to Sheets after Resolve.
                        result = (Microsoft.Office.Interop.Excel.Sheets)Resolve(((_Application)this.wrappedObject).DialogSheets);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }

                    break;
                }

                return result;
            }
        }

        /// <summary>
        /// Getter only, with the usual retry loop.
        /// </summary>
        public Microsoft.Office.Interop.Excel.MenuBars MenuBars
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get
            {
                Microsoft.Office.Interop.Excel.MenuBars result;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Resolve's result is cast to MenuBars.
                        result = (Microsoft.Office.Interop.Excel.MenuBars)Resolve(((_Application)this.wrappedObject).MenuBars);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }

                    break;
                }

                return result;
            }
        }

        /// <summary>
        /// Getter only; ten attempts at most, 50 ms apart.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Modules Modules
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get
            {
                Microsoft.Office.Interop.Excel.Modules result;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Cast to Modules after Resolve.
                        result = (Microsoft.Office.Interop.Excel.Modules)Resolve(((_Application)this.wrappedObject).Modules);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }

                    break;
                }

                return result;
            }
        }

        /// <summary>
        /// Getter only; each read queries the wrapped object again.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Names Names
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get
            {
                Microsoft.Office.Interop.Excel.Names result;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Resolve's output is cast to Names.
                        result = (Microsoft.Office.Interop.Excel.Names)Resolve(((_Application)this.wrappedObject).Names);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }

                    break;
                }

                return result;
            }
        }

        /// <summary>
        /// Getter only, with the same shape as Columns.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Range Rows
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get
            {
                Microsoft.Office.Interop.Excel.Range result;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Resolve's result is cast to Range.
                        result = (Microsoft.Office.Interop.Excel.Range)Resolve(((_Application)this.wrappedObject).Rows);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }

                    break;
                }

                return result;
            }
        }

        /// <summary>
        /// Getter only, typed as object like ActiveSheet, so Resolve's result is returned with no
        /// cast.
        /// </summary>
        public object Selection
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get
            {
                object result;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Whatever Resolve gives back is returned unchanged, null included.
                        result = Resolve(((_Application)this.wrappedObject).Selection);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }

                    break;
                }

                return result;
            }
        }

        /// <summary>
        /// Getter only, typed as Sheets and marshaled as IDispatch.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Sheets Sheets
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get
            {
                Microsoft.Office.Interop.Excel.Sheets result;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Cast to Sheets after Resolve.
                        result = (Microsoft.Office.Interop.Excel.Sheets)Resolve(((_Application)this.wrappedObject).Sheets);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }

                    break;
                }

                return result;
            }
        }

        /// <summary>
        /// Getter only, with the same read, Resolve and cast sequence as ActiveWorkbook.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Workbook ThisWorkbook
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get
            {
                Microsoft.Office.Interop.Excel.Workbook result;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Resolve's output is cast to Workbook.
                        result = (Microsoft.Office.Interop.Excel.Workbook)Resolve(((_Application)this.wrappedObject).ThisWorkbook);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }

                    break;
                }

                return result;
            }
        }

        /// <summary>
        /// Getter only, with the usual ten-attempt loop.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Toolbars Toolbars
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get
            {
                Microsoft.Office.Interop.Excel.Toolbars result;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Cast to Toolbars after Resolve.
                        result = (Microsoft.Office.Interop.Excel.Toolbars)Resolve(((_Application)this.wrappedObject).Toolbars);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }

                    break;
                }

                return result;
            }
        }

        /// <summary>
        /// Getter only; like every getter here, it reads the wrapped object on each access and
        /// caches nothing.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Windows Windows
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get
            {
                Microsoft.Office.Interop.Excel.Windows result;
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Resolve's result is cast to Windows; a cast failure escapes at once,
                        // since only COMException is caught.
                        result = (Microsoft.Office.Interop.Excel.Windows)Resolve(((_Application)this.wrappedObject).Windows);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retries == 0)
                            {
                                throw;
                            }

                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }

                    break;
                }

                // Returns the collection from the one read that succeeded.
                return result;
            }
        }
    }
}
