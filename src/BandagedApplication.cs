/*
 * Wraps an Excel Application COM object and forwards each call to it, retrying when a call fails
 * with one particular COM error code. Every forwarding method follows the same path. Its arguments
 * go through the base class's Unwrap once. The wrapped object's method is then called inside a
 * loop, and for methods that return a value, the result goes through Resolve and is cast to the
 * declared return type. A COMException with error code -2146777998 causes a 50 ms sleep and
 * another attempt, up to ten attempts in all; any other exception is rethrown unchanged. The only
 * state is wrappedObject, which the WrappedObject setter assigns and every other member reads, so
 * it must be set before anything else is called.
 */
namespace ExcelBandage
{
    using Microsoft.Office.Interop.Excel;
    using System.Runtime.InteropServices;
    using System.Threading;

    public partial class BandagedApplication : ExcelBandageBase, Microsoft.Office.Interop.Excel.Application, Microsoft.Office.Interop.Excel._Application, Microsoft.Office.Interop.Excel.AppEvents_Event
    {
        /// <summary>
        /// Target of every forwarded call and of Equals and GetHashCode. It is typed as
        /// Application, so the forwarders call its members without casting.
        /// </summary>
        private Application wrappedObject;

        /// <summary>
        /// Exposes the target as object to the base class. The setter casts before it assigns, so a
        /// value that does not implement Application throws InvalidCastException and leaves the
        /// field unchanged; null passes the cast and is stored.
        /// </summary>
        public override object WrappedObject
        {
            get => this.wrappedObject;
            set => this.wrappedObject = (Application)value;
        }

        /// <summary>
        /// Equality is delegated to the wrapped object, and the other side goes through Unwrap
        /// first. The comparison is therefore made against what Unwrap returns for obj, not against
        /// obj itself.
        /// </summary>
        public override bool Equals(object obj) => this.wrappedObject.Equals(Unwrap(obj));

        /// <summary>
        /// Equals and GetHashCode both defer to wrappedObject, which keeps them consistent with
        /// each other. This holds only while the field is not reassigned, for example while the
        /// instance sits in a hash-based collection.
        /// </summary>
        public override int GetHashCode() => this.wrappedObject.GetHashCode();

        /// <summary>
        /// Forwards CheckAbort using the void form of the retry loop, with no result to pass
        /// through Resolve.
        /// </summary>
        public void CheckAbort(object KeepAbort)
        {
            // Unwrapping happens once, before the loop, so every retry resends the same value.
            KeepAbort = Unwrap(KeepAbort);
            // Counts attempts, not retries. Starting at 10, the loop makes at most ten calls and
            // sleeps at most nine times, so at most 450 ms is spent sleeping.
            uint retriesLeft = 10;
            while (true)
            {
                try
                {
                    wrappedObject.CheckAbort(KeepAbort);
                }
                catch (COMException ex)
                {
                    // The prefix decrement runs before the comparison: after failure 1 the counter
                    // is 9 and the loop retries, while after failure 10 it reaches 0 and the
                    // exception is rethrown. Because && short-circuits, any other error code
                    // rethrows without touching the counter. The bare throw keeps the original
                    // stack trace.
                    if (ex.ErrorCode == -2146777998 && --retriesLeft > 0) { Thread.Sleep(50); continue; } else { throw; }
                }
                // Reached only when the call returned without a COMException. The catch path
                // either continues or throws, so on success the loop exits here exactly once.
                break;
            }
        }

        /// <summary>
        /// Same one-argument void shape as CheckAbort. Excel receives whatever Unwrap returned for
        /// XmlMap, not the value the caller passed.
        /// </summary>
        public void DisplayXMLSourcePane(object XmlMap)
        {
            XmlMap = Unwrap(XmlMap);
            uint retriesLeft = 10;
            while (true)
            {
                try
                {
                    wrappedObject.DisplayXMLSourcePane(XmlMap);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retriesLeft > 0) { Thread.Sleep(50); continue; } else { throw; }
                }
                break;
            }
        }

        /// <summary>
        /// Three arguments, one of them an int, with a result passed back as object.
        /// </summary>
        public object Support(object Object, int ID, object arg)
        {
            Object = Unwrap(Object);
            // Unwrap takes and returns object, so the int is boxed going in and unboxed coming
            // out. If Unwrap returned anything but an int, this would throw InvalidCastException
            // before any call to Excel is made.
            ID = (int)Unwrap(ID);
            arg = Unwrap(arg);
            uint retriesLeft = 10;
            // Declared without a value. C# accepts the later return because the loop breaks only
            // after this has been assigned; every catch path either continues or throws.
            object returnValue;
            while (true)
            {
                try
                {
                    // Resolve sits inside the try. A COMException with the same code raised by
                    // Resolve therefore also causes the whole Excel call to be made again.
                    returnValue = Resolve(wrappedObject.Support(Object, ID, arg));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retriesLeft > 0) { Thread.Sleep(50); continue; } else { throw; }
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// The int argument makes the same box, Unwrap and unbox round trip as Support's ID, and
        /// the result comes back as object.
        /// </summary>
        public object Dummy20(int grfCompareFunctions)
        {
            grfCompareFunctions = (int)Unwrap(grfCompareFunctions);
            uint retriesLeft = 10;
            object returnValue;
            while (true)
            {
                try
                {
                    returnValue = Resolve(wrappedObject.Dummy20(grfCompareFunctions));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retriesLeft > 0) { Thread.Sleep(50); continue; } else { throw; }
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// With no arguments there is nothing to unwrap, so only the retry loop remains around the
        /// call.
        /// </summary>
        public void CalculateUntilAsyncQueriesDone()
        {
            uint retriesLeft = 10;
            while (true)
            {
                try
                {
                    // Each retry invokes the method again from the beginning. Nothing from a
                    // failed attempt is kept.
                    wrappedObject.CalculateUntilAsyncQueriesDone();
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retriesLeft > 0) { Thread.Sleep(50); continue; } else { throw; }
                }
                break;
            }
        }

        /// <summary>
        /// String parameters are unwrapped by casting Unwrap's result back to string. That cast
        /// throws InvalidCastException if Unwrap returns anything other than a string or null.
        /// </summary>
        public int SharePointVersion(string bstrUrl)
        {
            bstrUrl = (string)Unwrap(bstrUrl);
            uint retriesLeft = 10;
            int returnValue;
            while (true)
            {
                try
                {
                    // Resolve returns object, so the int result is unboxed here. An
                    // InvalidCastException, or a NullReferenceException from unboxing null, is not
                    // a COMException and leaves the loop at once without a retry.
                    returnValue = (int)Resolve(wrappedObject.SharePointVersion(bstrUrl));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retriesLeft > 0) { Thread.Sleep(50); continue; } else { throw; }
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// All eleven object arguments go through Unwrap in declaration order before the first
        /// call. An exception from Unwrap is therefore raised before Excel is touched.
        /// </summary>
        public void MacroOptions2(object Macro, object Description, object HasMenu, object MenuText, object HasShortcutKey, object ShortcutKey, object Category, object StatusBar, object HelpContextID, object HelpFile, object ArgumentDescriptions)
        {
            Macro = Unwrap(Macro);
            Description = Unwrap(Description);
            HasMenu = Unwrap(HasMenu);
            MenuText = Unwrap(MenuText);
            HasShortcutKey = Unwrap(HasShortcutKey);
            ShortcutKey = Unwrap(ShortcutKey);
            Category = Unwrap(Category);
            StatusBar = Unwrap(StatusBar);
            HelpContextID = Unwrap(HelpContextID);
            HelpFile = Unwrap(HelpFile);
            ArgumentDescriptions = Unwrap(ArgumentDescriptions);
            uint retriesLeft = 10;
            while (true)
            {
                try
                {
                    // The arguments are passed in the same order they were declared. Reordering
                    // the unwrapped locals here would silently swap Excel's options.
                    wrappedObject.MacroOptions2(Macro, Description, HasMenu, MenuText, HasShortcutKey, ShortcutKey, Category, StatusBar, HelpContextID, HelpFile, ArgumentDescriptions);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retriesLeft > 0) { Thread.Sleep(50); continue; } else { throw; }
                }
                break;
            }
        }

        /// <summary>
        /// Undo is forwarded with retries like the rest. The loop stops at the first attempt that
        /// returns normally.
        /// </summary>
        public void Undo()
        {
            uint retriesLeft = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Undo();
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retriesLeft > 0) { Thread.Sleep(50); continue; } else { throw; }
                }
                break;
            }
        }

        /// <summary>
        /// The parameter shares the method's name, so inside the body Volatile refers to the
        /// parameter. It is overwritten with its unwrapped value.
        /// </summary>
        public void Volatile(object Volatile)
        {
            Volatile = Unwrap(Volatile);
            uint retriesLeft = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Volatile(Volatile);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retriesLeft > 0) { Thread.Sleep(50); continue; } else { throw; }
                }
                break;
            }
        }

        /// <summary>
        /// Void counterpart of Wait further down: the same Time argument is forwarded, but no
        /// result is read or resolved.
        /// </summary>
        public void _Wait(object Time)
        {
            Time = Unwrap(Time);
            uint retriesLeft = 10;
            while (true)
            {
                try
                {
                    wrappedObject._Wait(Time);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retriesLeft > 0) { Thread.Sleep(50); continue; } else { throw; }
                }
                break;
            }
        }

        /// <summary>
        /// Thirty positional arguments, each unwrapped separately and forwarded in the same order.
        /// The result is returned untyped as object after Resolve.
        /// </summary>
        public object _WSFunction(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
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
            uint retriesLeft = 10;
            object returnValue;
            while (true)
            {
                try
                {
                    // A retry resends all thirty already-unwrapped values; none of them is
                    // unwrapped again.
                    returnValue = Resolve(wrappedObject._WSFunction(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retriesLeft > 0) { Thread.Sleep(50); continue; } else { throw; }
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Returns bool by unboxing Resolve's object result. Any sleeps spent retrying add to the
        /// time the call itself takes.
        /// </summary>
        public bool Wait(object Time)
        {
            Time = Unwrap(Time);
            uint retriesLeft = 10;
            bool returnValue;
            while (true)
            {
                try
                {
                    // Unboxing a null result to bool throws NullReferenceException, which the
                    // COMException filter does not catch.
                    returnValue = (bool)Resolve(wrappedObject.Wait(Time));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retriesLeft > 0) { Thread.Sleep(50); continue; } else { throw; }
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// The result is a reference type, so the cast to string accepts null, unlike the bool and
        /// int forwarders.
        /// </summary>
        public string GetPhonetic(object Text)
        {
            Text = Unwrap(Text);
            uint retriesLeft = 10;
            string returnValue;
            while (true)
            {
                try
                {
                    returnValue = (string)Resolve(wrappedObject.GetPhonetic(Text));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retriesLeft > 0) { Thread.Sleep(50); continue; } else { throw; }
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Typed PivotTable parameters: each unwrapped value is cast back to PivotTable. Unwrap
        /// must return something implementing that interface, or null, or the cast throws before
        /// Excel is called.
        /// </summary>
        public void Dummy12(PivotTable p1, PivotTable p2)
        {
            p1 = (PivotTable)Unwrap(p1);
            p2 = (PivotTable)Unwrap(p2);
            uint retriesLeft = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Dummy12(p1, p2);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retriesLeft > 0) { Thread.Sleep(50); continue; } else { throw; }
                }
                break;
            }
        }

        /// <summary>
        /// Parameterless void forwarder; each attempt invokes CalculateFull on the wrapped object
        /// anew.
        /// </summary>
        public void CalculateFull()
        {
            uint retriesLeft = 10;
            while (true)
            {
                try
                {
                    wrappedObject.CalculateFull();
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retriesLeft > 0) { Thread.Sleep(50); continue; } else { throw; }
                }
                break;
            }
        }

        /// <summary>
        /// Parameterless but value-returning. Resolve and the bool unboxing both run inside the
        /// try, in that order.
        /// </summary>
        public bool FindFile()
        {
            uint retriesLeft = 10;
            bool returnValue;
            while (true)
            {
                try
                {
                    // Only a COMException from the FindFile call or from Resolve can trigger a
                    // retry. A failure in the unboxing that follows cannot.
                    returnValue = (bool)Resolve(wrappedObject.FindFile());
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retriesLeft > 0) { Thread.Sleep(50); continue; } else { throw; }
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Same thirty-argument shape as _WSFunction, forwarded to a different member of the
        /// wrapped object. The result is passed back as object.
        /// </summary>
        public object Dummy13(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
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
            uint retriesLeft = 10;
            object returnValue;
            while (true)
            {
                try
                {
                    // Thirty unwrapped locals are sent on each attempt, and the Resolve result is
                    // kept only when the call succeeds.
                    returnValue = Resolve(wrappedObject.Dummy13(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retriesLeft > 0) { Thread.Sleep(50); continue; } else { throw; }
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Parameterless void forwarder with the standard loop of up to ten attempts.
        /// </summary>
        public void Dummy14()
        {
            uint retriesLeft = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Dummy14();
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retriesLeft > 0) { Thread.Sleep(50); continue; } else { throw; }
                }
                break;
            }
        }

        /// <summary>
        /// Same shape as CalculateFull, calling CalculateFullRebuild instead; a retry starts the
        /// call over.
        /// </summary>
        public void CalculateFullRebuild()
        {
            uint retriesLeft = 10;
            while (true)
            {
                try
                {
                    wrappedObject.CalculateFullRebuild();
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retriesLeft > 0) { Thread.Sleep(50); continue; } else { throw; }
                }
                break;
            }
        }

        /// <summary>
        /// Ten-argument form. It matches MacroOptions2 except that it has no ArgumentDescriptions
        /// and calls MacroOptions.
        /// </summary>
        public void MacroOptions(object Macro, object Description, object HasMenu, object MenuText, object HasShortcutKey, object ShortcutKey, object Category, object StatusBar, object HelpContextID, object HelpFile)
        {
            Macro = Unwrap(Macro);
            Description = Unwrap(Description);
            HasMenu = Unwrap(HasMenu);
            MenuText = Unwrap(MenuText);
            HasShortcutKey = Unwrap(HasShortcutKey);
            ShortcutKey = Unwrap(ShortcutKey);
            Category = Unwrap(Category);
            StatusBar = Unwrap(StatusBar);
            HelpContextID = Unwrap(HelpContextID);
            HelpFile = Unwrap(HelpFile);
            uint retriesLeft = 10;
            while (true)
            {
                try
                {
                    wrappedObject.MacroOptions(Macro, Description, HasMenu, MenuText, HasShortcutKey, ShortcutKey, Category, StatusBar, HelpContextID, HelpFile);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retriesLeft > 0) { Thread.Sleep(50); continue; } else { throw; }
                }
                break;
            }
        }

        /// <summary>
        /// No arguments and no result; only the error-code filter decides whether to call again.
        /// </summary>
        public void MailLogoff()
        {
            uint retriesLeft = 10;
            while (true)
            {
                try
                {
                    wrappedObject.MailLogoff();
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retriesLeft > 0) { Thread.Sleep(50); continue; } else { throw; }
                }
                break;
            }
        }

        /// <summary>
        /// The three arguments are unwrapped once, so every retry resends the same Name, Password
        /// and DownloadNewMail values.
        /// </summary>
        public void MailLogon(object Name, object Password, object DownloadNewMail)
        {
            Name = Unwrap(Name);
            Password = Unwrap(Password);
            DownloadNewMail = Unwrap(DownloadNewMail);
            uint retriesLeft = 10;
            while (true)
            {
                try
                {
                    wrappedObject.MailLogon(Name, Password, DownloadNewMail);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retriesLeft > 0) { Thread.Sleep(50); continue; } else { throw; }
                }
                break;
            }
        }

        /// <summary>
        /// The result is cast to Workbook after Resolve. Null passes the cast, while anything not
        /// implementing Workbook throws InvalidCastException, which is not retried.
        /// </summary>
        public Workbook NextLetter()
        {
            uint retriesLeft = 10;
            Workbook returnValue;
            while (true)
            {
                try
                {
                    returnValue = (Workbook)Resolve(wrappedObject.NextLetter());
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retriesLeft > 0) { Thread.Sleep(50); continue; } else { throw; }
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Mixes a string parameter, cast back after Unwrap, with an object parameter that goes to
        /// Excel as Unwrap returned it.
        /// </summary>
        public void OnKey(string Key, object Procedure)
        {
            Key = (string)Unwrap(Key);
            Procedure = Unwrap(Procedure);
            uint retriesLeft = 10;
            while (true)
            {
                try
                {
                    wrappedObject.OnKey(Key, Procedure);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retriesLeft > 0) { Thread.Sleep(50); continue; } else { throw; }
                }
                break;
            }
        }

        /// <summary>
        /// Both parameters are strings, so each unwrapped value is cast back to string before the
        /// loop.
        /// </summary>
        public void OnRepeat(string Text, string Procedure)
        {
            Text = (string)Unwrap(Text);
            Procedure = (string)Unwrap(Procedure);
            uint retriesLeft = 10;
            while (true)
            {
                try
                {
                    wrappedObject.OnRepeat(Text, Procedure);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retriesLeft > 0) { Thread.Sleep(50); continue; } else { throw; }
                }
                break;
            }
        }

        /// <summary>
        /// Procedure is the only string of the four. The other three stay object, so whatever
        /// Unwrap returns for them reaches Excel without a type check here.
        /// </summary>
        public void OnTime(object EarliestTime, string Procedure, object LatestTime, object Schedule)
        {
            EarliestTime = Unwrap(EarliestTime);
            Procedure = (string)Unwrap(Procedure);
            LatestTime = Unwrap(LatestTime);
            Schedule = Unwrap(Schedule);
            uint retriesLeft = 10;
            while (true)
            {
                try
                {
                    wrappedObject.OnTime(EarliestTime, Procedure, LatestTime, Schedule);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retriesLeft > 0) { Thread.Sleep(50); continue; } else { throw; }
                }
                break;
            }
        }

        /// <summary>
        /// Same two-string shape as OnRepeat, forwarded to OnUndo.
        /// </summary>
        public void OnUndo(string Text, string Procedure)
        {
            Text = (string)Unwrap(Text);
            Procedure = (string)Unwrap(Procedure);
            uint retriesLeft = 10;
            while (true)
            {
                try
                {
                    wrappedObject.OnUndo(Text, Procedure);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retriesLeft > 0) { Thread.Sleep(50); continue; } else { throw; }
                }
                break;
            }
        }

        /// <summary>
        /// Retried like every other forwarder. An error code other than -2146777998 leaves the loop
        /// on the first attempt.
        /// </summary>
        public void Quit()
        {
            uint retriesLeft = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Quit();
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retriesLeft > 0) { Thread.Sleep(50); continue; } else { throw; }
                }
                break;
            }
        }

        /// <summary>
        /// Two object arguments are unwrapped and forwarded unchanged on each attempt.
        /// </summary>
        public void RecordMacro(object BasicCode, object XlmCode)
        {
            BasicCode = Unwrap(BasicCode);
            XlmCode = Unwrap(XlmCode);
            uint retriesLeft = 10;
            while (true)
            {
                try
                {
                    wrappedObject.RecordMacro(BasicCode, XlmCode);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retriesLeft > 0) { Thread.Sleep(50); continue; } else { throw; }
                }
                break;
            }
        }

        /// <summary>
        /// A bool result, unboxed after Resolve, and a string argument, cast back after Unwrap.
        /// Either cast can throw outside the retry filter.
        /// </summary>
        public bool RegisterXLL(string Filename)
        {
            Filename = (string)Unwrap(Filename);
            uint retriesLeft = 10;
            bool returnValue;
            while (true)
            {
                try
                {
                    returnValue = (bool)Resolve(wrappedObject.RegisterXLL(Filename));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retriesLeft > 0) { Thread.Sleep(50); continue; } else { throw; }
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Parameterless void forwarder; a failed attempt with the retried code is followed by a 50
        /// ms pause before Repeat is called again.
        /// </summary>
        public void Repeat()
        {
            uint retriesLeft = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Repeat();
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retriesLeft > 0) { Thread.Sleep(50); continue; } else { throw; }
                }
                break;
            }
        }

        /// <summary>
        /// Parameterless void forwarder with no result handling.
        /// </summary>
        public void ResetTipWizard()
        {
            uint retriesLeft = 10;
            while (true)
            {
                try
                {
                    wrappedObject.ResetTipWizard();
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retriesLeft > 0) { Thread.Sleep(50); continue; } else { throw; }
                }
                break;
            }
        }

        /// <summary>
        /// Filename is unwrapped but not cast, so it may stay any object Unwrap returns, including
        /// null.
        /// </summary>
        public void Save(object Filename)
        {
            Filename = Unwrap(Filename);
            uint retriesLeft = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Save(Filename);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retriesLeft > 0) { Thread.Sleep(50); continue; } else { throw; }
                }
                break;
            }
        }

        /// <summary>
        /// Same shape as Save, forwarded to SaveWorkspace.
        /// </summary>
        public void SaveWorkspace(object Filename)
        {
            Filename = Unwrap(Filename);
            uint retriesLeft = 10;
            while (true)
            {
                try
                {
                    wrappedObject.SaveWorkspace(Filename);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retriesLeft > 0) { Thread.Sleep(50); continue; } else { throw; }
                }
                break;
            }
        }

        /// <summary>
        /// Two object arguments, unwrapped in order and forwarded on every attempt.
        /// </summary>
        public void SetDefaultChart(object FormatName, object Gallery)
        {
            FormatName = Unwrap(FormatName);
            Gallery = Unwrap(Gallery);
            uint retriesLeft = 10;
            while (true)
            {
                try
                {
                    wrappedObject.SetDefaultChart(FormatName, Gallery);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retriesLeft > 0) { Thread.Sleep(50); continue; } else { throw; }
                }
                break;
            }
        }

        /// <summary>
        /// Returns the converted formula as object after Resolve. FromReferenceStyle is the only
        /// typed argument.
        /// </summary>
        public object ConvertFormula(object Formula, XlReferenceStyle FromReferenceStyle, object ToReferenceStyle, object ToAbsolute, object RelativeTo)
        {
            Formula = Unwrap(Formula);
            // The enum is boxed for Unwrap and unboxed back to XlReferenceStyle. This throws
            // InvalidCastException if Unwrap returns a value of an unrelated type.
            FromReferenceStyle = (XlReferenceStyle)Unwrap(FromReferenceStyle);
            ToReferenceStyle = Unwrap(ToReferenceStyle);
            ToAbsolute = Unwrap(ToAbsolute);
            RelativeTo = Unwrap(RelativeTo);
            uint retriesLeft = 10;
            object returnValue;
            while (true)
            {
                try
                {
                    returnValue = Resolve(wrappedObject.ConvertFormula(Formula, FromReferenceStyle, ToReferenceStyle, ToAbsolute, RelativeTo));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retriesLeft > 0) { Thread.Sleep(50); continue; } else { throw; }
                }
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// Four object arguments, with the result returned untyped as object after Resolve.
        /// </summary>
        public object Dummy1(object Arg1, object Arg2, object Arg3, object Arg4)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            uint retriesLeft = 10;
            object returnValue;
            while (true)
            {
                try
                {
                    // On the retried error code this call is repeated up to ten times; on success,
                    // the resolved value is what the method returns.
                    returnValue = Resolve(wrappedObject.Dummy1(Arg1, Arg2, Arg3, Arg4));
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998 && --retriesLeft > 0) { Thread.Sleep(50); continue; } else { throw; }
                }
                break;
            }
            return returnValue;
        }
    }
}
