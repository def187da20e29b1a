/*
 * Forwards each Excel application call to the wrapped Excel object, adding a bounded retry for one
 * specific COM error. Every method takes the same path: it passes each argument through Unwrap
 * once, then loops calling the member of the same name on wrappedObject, passes any return value
 * through Resolve, and returns it. A COMException carrying the one error code checked here causes
 * a 50 ms pause and another attempt, up to 10 attempts in all. Any other COMException, and every
 * other exception type, leaves at once. Each call keeps its own local counter, so retry state is
 * never shared between calls or threads.
 */
namespace ExcelBandage
{
    using Microsoft.Office.Interop.Excel;
    using System;
    using System.Threading;
    using System.Runtime.InteropServices;
    using Excel = Microsoft.Office.Interop.Excel;

    public partial class BandagedApplication : ExcelBandageBase, Application
    {
        /// <summary>
        /// Forwards eight arguments and returns the resolved result. The retry loop here is the one
        /// every method in this class repeats, so the notes on its steps apply to all of them.
        /// </summary>
        public object Dummy2(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8)
        {
            // Arguments are unwrapped once, before the loop, so every retry sends the same
            // unwrapped values. If Unwrap throws, it does so outside the try block, and nothing is
            // retried.
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            Arg6 = Unwrap(Arg6);
            Arg7 = Unwrap(Arg7);
            Arg8 = Unwrap(Arg8);
            // Worked count: the first matching failure takes tries from 10 to 9 and sleeps. The
            // ninth takes it to 1 and sleeps. The tenth takes it to 0 and rethrows. That gives at
            // most 10 calls and 9 sleeps, or 450 ms of waiting on top of the calls themselves.
            uint tries = 10;
            while (true)
            {
                try
                {
                    object _res;
                    // Every pass through the loop reissues the whole call on wrappedObject, so a
                    // call that fails and is retried reaches Excel more than once.
                    _res = this.wrappedObject.Dummy2(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8);
                    // Resolve runs inside the try block. A COMException with the retried code
                    // thrown from Resolve therefore also sends control back to a fresh call on
                    // wrappedObject.
                    return Resolve(_res);
                }
                catch (COMException ex)
                {
                    // ErrorCode is a signed int, so the HRESULT is compared as a negative literal.
                    // Only this exact value is retried.
                    if (ex.ErrorCode == -2146777998)
                    {
                        // The counter is decremented before the test and the method rethrows when
                        // it reaches 0. Because of that, the unsigned counter never wraps below
                        // zero.
                        if (--tries == 0)
                            throw;
                        // Thread.Sleep blocks the calling thread for each pause. A caller on a UI
                        // thread stays unresponsive for up to 450 ms while the retries run.
                        Thread.Sleep(50);
                        continue;
                    }
                    // Any other COM error is rethrown with a bare throw, so the caller sees the
                    // original exception and stack trace.
                    throw;
                }
            }
        }

        /// <summary>
        /// Takes no arguments, so it goes straight to the retry loop and returns the resolved
        /// result.
        /// </summary>
        public object Dummy3()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
                    object _res;
                    // Re-invoked on each matching failure. Any side effect of a failed attempt
                    // inside Excel is not rolled back here.
                    _res = this.wrappedObject.Dummy3();
                    return Resolve(_res);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards fifteen arguments, unwrapping Arg1 through Arg15 in order before the first
        /// attempt.
        /// </summary>
        public object Dummy4(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15)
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
            uint tries = 10;
            while (true)
            {
                try
                {
                    object _res;
                    // The unwrapped locals, not the caller's original arguments, are what reach
                    // wrappedObject on every attempt.
                    _res = this.wrappedObject.Dummy4(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15);
                    return Resolve(_res);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards thirteen arguments with the same unwrap-then-retry sequence.
        /// </summary>
        public object Dummy5(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13)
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
            uint tries = 10;
            while (true)
            {
                try
                {
                    object _res;
                    // The result is resolved before it is returned, as in the other
                    // value-returning members.
                    _res = this.wrappedObject.Dummy5(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13);
                    return Resolve(_res);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Parameterless forwarder. Ten matching failures in a row end in the last COMException
        /// being rethrown.
        /// </summary>
        public object Dummy6()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
                    object _res;
                    _res = this.wrappedObject.Dummy6();
                    return Resolve(_res);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Parameterless forwarder with the same bounded retry.
        /// </summary>
        public object Dummy7()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
                    object _res;
                    // The first call that does not throw ends the loop, so a success after earlier
                    // failures returns normally.
                    _res = this.wrappedObject.Dummy7();
                    return Resolve(_res);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards a single argument, which is unwrapped once before any attempt.
        /// </summary>
        public object Dummy8(object Arg1)
        {
            Arg1 = Unwrap(Arg1);
            uint tries = 10;
            while (true)
            {
                try
                {
                    object _res;
                    _res = this.wrappedObject.Dummy8(Arg1);
                    return Resolve(_res);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Parameterless forwarder with the same bounded retry.
        /// </summary>
        public object Dummy9()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
                    object _res;
                    _res = this.wrappedObject.Dummy9();
                    return Resolve(_res);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Returns a bool. The cast of the raw result sits inside the try block, but an
        /// InvalidCastException is not a COMException, so it is never retried.
        /// </summary>
        public bool Dummy10(object arg)
        {
            arg = Unwrap(arg);
            uint tries = 10;
            while (true)
            {
                try
                {
                    bool _res;
                    _res = (bool)this.wrappedObject.Dummy10(arg);
                    // The bool is boxed to pass through Resolve and unboxed again. Resolve must
                    // hand back a boxed bool, or the cast throws.
                    return (bool)Resolve(_res);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Takes no arguments and returns nothing, so there is no result to resolve. The method
        /// returns right after the first call that does not throw.
        /// </summary>
        public void Dummy11()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.Dummy11();
                    return;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Returns nothing. The name is passed through Unwrap and cast back to string.
        /// </summary>
        public void DeleteChartAutoFormat(string Name)
        {
            // A null result passes the string cast. Any non-string value from Unwrap throws
            // InvalidCastException before Excel is called.
            Name = (string)Unwrap(Name);
            uint tries = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.DeleteChartAutoFormat(Name);
                    return;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// The int is boxed to go through Unwrap and then unboxed.
        /// </summary>
        public void DeleteCustomList(int ListNum)
        {
            // Unwrap must return a boxed int here. Unboxing a null would throw
            // NullReferenceException, and another type would throw InvalidCastException, both
            // before the loop.
            ListNum = (int)Unwrap(ListNum);
            uint tries = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.DeleteCustomList(ListNum);
                    return;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Takes no arguments and returns nothing, using the same bounded retry.
        /// </summary>
        public void DoubleClick()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.DoubleClick();
                    return;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Takes no arguments and returns nothing. The call is retried only on the single handled
        /// error code.
        /// </summary>
        public void _FindFile()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject._FindFile();
                    return;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Takes an int list number and returns whatever Excel gives back for it, after Resolve.
        /// </summary>
        public object GetCustomListContents(int ListNum)
        {
            // The same box-and-unbox round trip through Unwrap as DeleteCustomList.
            ListNum = (int)Unwrap(ListNum);
            uint tries = 10;
            while (true)
            {
                try
                {
                    object _res;
                    _res = this.wrappedObject.GetCustomListContents(ListNum);
                    return Resolve(_res);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Passes the list array through Unwrap and returns an int.
        /// </summary>
        public int GetCustomListNum(object ListArray)
        {
            ListArray = Unwrap(ListArray);
            uint tries = 10;
            while (true)
            {
                try
                {
                    int _res;
                    // The raw result is cast to int inside the try block. A non-int result raises
                    // InvalidCastException, which escapes without a retry.
                    _res = (int)this.wrappedObject.GetCustomListNum(ListArray);
                    return (int)Resolve(_res);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards five dialog arguments, each unwrapped in declared order, and returns the
        /// resolved result.
        /// </summary>
        public object GetOpenFilename(object FileFilter, object FilterIndex, object Title, object ButtonText, object MultiSelect)
        {
            FileFilter = Unwrap(FileFilter);
            FilterIndex = Unwrap(FilterIndex);
            Title = Unwrap(Title);
            ButtonText = Unwrap(ButtonText);
            MultiSelect = Unwrap(MultiSelect);
            uint tries = 10;
            while (true)
            {
                try
                {
                    object _res;
                    // On a matching failure the whole call is reissued, so a dialog-showing call
                    // may be started again.
                    _res = this.wrappedObject.GetOpenFilename(FileFilter, FilterIndex, Title, ButtonText, MultiSelect);
                    return Resolve(_res);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards five arguments, unwrapping them in declared order, and returns the resolved
        /// result.
        /// </summary>
        public object GetSaveAsFilename(object InitialFilename, object FileFilter, object FilterIndex, object Title, object ButtonText)
        {
            InitialFilename = Unwrap(InitialFilename);
            FileFilter = Unwrap(FileFilter);
            FilterIndex = Unwrap(FilterIndex);
            Title = Unwrap(Title);
            ButtonText = Unwrap(ButtonText);
            uint tries = 10;
            while (true)
            {
                try
                {
                    object _res;
                    _res = this.wrappedObject.GetSaveAsFilename(InitialFilename, FileFilter, FilterIndex, Title, ButtonText);
                    return Resolve(_res);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards a reference and a scroll flag, both unwrapped once, and returns nothing.
        /// </summary>
        public void Goto(object Reference, object Scroll)
        {
            Reference = Unwrap(Reference);
            Scroll = Unwrap(Scroll);
            uint tries = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.Goto(Reference, Scroll);
                    return;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards a help file and a context id, both unwrapped, and returns nothing.
        /// </summary>
        public void Help(object HelpFile, object HelpContextID)
        {
            HelpFile = Unwrap(HelpFile);
            HelpContextID = Unwrap(HelpContextID);
            uint tries = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.Help(HelpFile, HelpContextID);
                    return;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Returns a double. The argument and the result each make a boxed round trip, through
        /// Unwrap and through Resolve.
        /// </summary>
        public double InchesToPoints(double Inches)
        {
            Inches = (double)Unwrap(Inches);
            uint tries = 10;
            while (true)
            {
                try
                {
                    double _res;
                    _res = (double)this.wrappedObject.InchesToPoints(Inches);
                    // Resolve must return a boxed double for this unboxing cast to succeed.
                    return (double)Resolve(_res);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Prompt is typed as string and cast back after Unwrap. The other seven arguments stay as
        /// objects.
        /// </summary>
        public object InputBox(string Prompt, object Title, object Default, object Left, object Top, object HelpFile, object HelpContextID, object Type)
        {
            Prompt = (string)Unwrap(Prompt);
            Title = Unwrap(Title);
            Default = Unwrap(Default);
            Left = Unwrap(Left);
            Top = Unwrap(Top);
            HelpFile = Unwrap(HelpFile);
            HelpContextID = Unwrap(HelpContextID);
            Type = Unwrap(Type);
            uint tries = 10;
            while (true)
            {
                try
                {
                    object _res;
                    // The arguments go in declared order, and the resolved result is returned
                    // unchanged in type.
                    _res = this.wrappedObject.InputBox(Prompt, Title, Default, Left, Top, HelpFile, HelpContextID, Type);
                    return Resolve(_res);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Takes no arguments and returns nothing, using the same bounded retry.
        /// </summary>
        public void Calculate()
        {
            uint tries = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.Calculate();
                    return;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Channel is unwrapped and cast back to int, and String is cast back to string. A wrong
        /// type from Unwrap fails before the loop.
        /// </summary>
        public void DDEExecute(int Channel, string String)
        {
            Channel = (int)Unwrap(Channel);
            String = (string)Unwrap(String);
            uint tries = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.DDEExecute(Channel, String);
                    return;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Returns the int channel that DDEExecute, DDEPoke, DDERequest and DDETerminate take as
        /// their Channel argument.
        /// </summary>
        public int DDEInitiate(string App, string Topic)
        {
            App = (string)Unwrap(App);
            Topic = (string)Unwrap(Topic);
            uint tries = 10;
            while (true)
            {
                try
                {
                    int _res;
                    // Cast to int inside the try block. A failed cast is not retried because it is
                    // not a COMException.
                    _res = (int)this.wrappedObject.DDEInitiate(App, Topic);
                    return (int)Resolve(_res);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Channel is cast back to int after Unwrap. Item and Data stay as objects.
        /// </summary>
        public void DDEPoke(int Channel, object Item, object Data)
        {
            Channel = (int)Unwrap(Channel);
            Item = Unwrap(Item);
            Data = Unwrap(Data);
            uint tries = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.DDEPoke(Channel, Item, Data);
                    return;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// The channel and item name are unwrapped and cast back, and the resolved result is
        /// returned.
        /// </summary>
        public object DDERequest(int Channel, string Item)
        {
            Channel = (int)Unwrap(Channel);
            Item = (string)Unwrap(Item);
            uint tries = 10;
            while (true)
            {
                try
                {
                    object _res;
                    _res = this.wrappedObject.DDERequest(Channel, Item);
                    return Resolve(_res);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Unwraps the channel and forwards it, returning nothing.
        /// </summary>
        public void DDETerminate(int Channel)
        {
            Channel = (int)Unwrap(Channel);
            uint tries = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.DDETerminate(Channel);
                    return;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards the name after Unwrap and returns the resolved result.
        /// </summary>
        public object Evaluate(object Name)
        {
            Name = Unwrap(Name);
            uint tries = 10;
            while (true)
            {
                try
                {
                    object _res;
                    _res = this.wrappedObject.Evaluate(Name);
                    return Resolve(_res);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards to the separate underscored member on wrappedObject, with the same unwrap and
        /// retry steps as Evaluate.
        /// </summary>
        public object _Evaluate(object Name)
        {
            Name = Unwrap(Name);
            uint tries = 10;
            while (true)
            {
                try
                {
                    object _res;
                    _res = this.wrappedObject._Evaluate(Name);
                    return Resolve(_res);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// The macro text is unwrapped and cast back to string before the loop.
        /// </summary>
        public object ExecuteExcel4Macro(string String)
        {
            String = (string)Unwrap(String);
            uint tries = 10;
            while (true)
            {
                try
                {
                    object _res;
                    _res = this.wrappedObject.ExecuteExcel4Macro(String);
                    return Resolve(_res);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Arg1 and Arg2 are typed ranges and are cast back to Excel.Range after Unwrap. The other
        /// twenty-eight arguments stay as objects.
        /// </summary>
        public Range Intersect(Excel.Range Arg1, Excel.Range Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            // An Unwrap result that is not an Excel.Range throws InvalidCastException here, before
            // Excel is called. A null passes the cast.
            Arg1 = (Excel.Range)Unwrap(Arg1);
            Arg2 = (Excel.Range)Unwrap(Arg2);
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
            uint tries = 10;
            while (true)
            {
                try
                {
                    Excel.Range _res;
                    // The raw result is cast to Excel.Range inside the try block, then passed
                    // through Resolve and cast to Range on return.
                    _res = (Excel.Range)this.wrappedObject.Intersect(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30);
                    return (Range)Resolve(_res);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Unwraps the macro and all thirty arguments in order, then forwards them. Because a
        /// matching failure re-invokes Run, the macro may run more than once.
        /// </summary>
        public object Run(object Macro, object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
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
            uint tries = 10;
            while (true)
            {
                try
                {
                    object _res;
                    // The macro is passed first, followed by Arg1 through Arg30 in order, and the
                    // resolved result is returned.
                    _res = this.wrappedObject.Run(Macro, Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30);
                    return Resolve(_res);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--tries == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }
}
