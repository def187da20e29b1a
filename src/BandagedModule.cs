/*
 * Wraps an Excel interop Module and forwards each member to it, retrying the call when it fails
 * with one specific COM error code. Methods first pass their arguments through
 * ExcelBandageBase.Unwrap. They then call the wrapped object inside a loop that allows up to ten
 * attempts, with a 50 ms sleep between them. Property reads and method results go through
 * ExcelBandageBase.Resolve before being cast to the declared type. The only shared state is the
 * wrapped object, assigned through WrappedObject, which must be set before any other member is
 * used.
 */
namespace ExcelBandage
{
    /// <summary>
    /// Implements the interop Module interface by delegation, so a BandagedModule can be handed to
    /// any code that expects a Module. Its members, including Equals and GetHashCode, all end up
    /// calling into wrappedObject.
    /// </summary>
    public class BandagedModule : ExcelBandageBase, Microsoft.Office.Interop.Excel.Module
    {
        /// <summary>
        /// Receives every forwarded call. It is null until WrappedObject is assigned, and each
        /// member dereferences it. Using the wrapper before assignment therefore fails with
        /// NullReferenceException instead of reaching Excel.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Module wrappedObject;

        /// <summary>
        /// Overrides the base class's untyped handle. The getter returns the exact reference stored
        /// in the field, typed as object, so the base class can reach the Excel object without
        /// knowing its interface.
        /// </summary>
        public override object WrappedObject
        {
            get { return this.wrappedObject; }

            // The cast throws InvalidCastException for any value that does not implement Module,
            // and the previous wrapped object then stays in place. A null value passes the cast
            // and clears the field.
            set { this.wrappedObject = (Microsoft.Office.Interop.Excel.Module) value; }
        }

        /// <summary>
        /// Equality is judged by the underlying Excel object. The argument is first run through
        /// ExcelBandageBase.Unwrap, and the result is handed to the wrapped object's own Equals.
        /// Whatever that object decides for the unwrapped argument is returned unchanged.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        /// <summary>
        /// Uses the wrapped object's hash, so hashing tracks the same object that Equals consults.
        /// Keeping the two consistent matters when wrappers are stored as dictionary keys or in
        /// sets.
        /// </summary>
        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Forwards Activate with no arguments. Because nothing needs unwrapping, the retry loop
        /// begins immediately.
        /// </summary>
        public void Activate()
        {
            // The budget counts attempts, not retries. Trace: the first failure with the matching
            // code lowers it to 9 and sleeps; the tenth such failure lowers it to 0 and rethrows.
            // That allows at most ten calls and nine pauses, about 450 ms asleep. The counter is a
            // fresh local on every call, so concurrent or nested calls each get their own ten
            // attempts.
            uint __remainingAttempts = 10U;

            while (true)
            {
                try
                {
                    // A successful call breaks out of the loop at once, so a call that has
                    // succeeded is never repeated.
                    this.wrappedObject.Activate();
                    break;
                }
                catch (System.Runtime.InteropServices.COMException __exception)
                {
                    // The code is written as an unsigned literal and reinterpreted as a signed int
                    // under unchecked, because COMException.ErrorCode is an int and the literal
                    // exceeds int.MaxValue. Without unchecked, the constant conversion would be
                    // rejected at compile time.
                    if (__exception.ErrorCode == unchecked((int) 2148189298))
                    {
                        // The prefix decrement runs before the comparison, so the failure just
                        // caught is already counted. Because the throw fires when the count
                        // reaches 0, the uint counter never wraps below zero.
                        if (--__remainingAttempts == 0) throw;
                        // Thread.Sleep blocks the calling thread for each pause. Code calling from
                        // a UI thread will stall for as long as the retries run.
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    // Any other COM error code is rethrown with a bare throw, which keeps the
                    // original stack trace and gives up the remaining attempts. Exceptions that
                    // are not COMException are never caught here at all.
                    throw;
                }
            }
        }

        /// <summary>
        /// Copy with optional Before and After positions; either may be a wrapper or a raw value.
        /// </summary>
        public void Copy(object Before, object After)
        {
            // Both position arguments are unwrapped once, before the loop, so every retry passes
            // the same already-unwrapped values. Reassigning the parameters changes only locals,
            // and the caller's variables are left untouched.
            Before = ExcelBandageBase.Unwrap(Before);
            After = ExcelBandageBase.Unwrap(After);
            uint __remainingAttempts = 10U;

            while (true)
            {
                try
                {
                    // On success, this is the only call made to Excel. A matching failure repeats
                    // the same call with identical arguments after the pause.
                    this.wrappedObject.Copy(Before, After);
                    break;
                }
                catch (System.Runtime.InteropServices.COMException __exception)
                {
                    if (__exception.ErrorCode == unchecked((int) 2148189298))
                    {
                        if (--__remainingAttempts == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards Delete with no arguments under the retry loop.
        /// </summary>
        public void Delete()
        {
            uint __remainingAttempts = 10U;

            while (true)
            {
                try
                {
                    // The field is not cleared after a successful Delete, so later calls on this
                    // wrapper still go to the same wrapped object.
                    this.wrappedObject.Delete();
                    break;
                }
                catch (System.Runtime.InteropServices.COMException __exception)
                {
                    if (__exception.ErrorCode == unchecked((int) 2148189298))
                    {
                        if (--__remainingAttempts == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Move follows the same shape as Copy: positions are unwrapped first, then the call is
        /// retried on the matching error.
        /// </summary>
        public void Move(object Before, object After)
        {
            // Unwrap runs outside the try block. An exception thrown while unwrapping is therefore
            // raised before any attempt and is never retried.
            Before = ExcelBandageBase.Unwrap(Before);
            After = ExcelBandageBase.Unwrap(After);
            uint __remainingAttempts = 10U;

            while (true)
            {
                try
                {
                    this.wrappedObject.Move(Before, After);
                    break;
                }
                catch (System.Runtime.InteropServices.COMException __exception)
                {
                    if (__exception.ErrorCode == unchecked((int) 2148189298))
                    {
                        if (--__remainingAttempts == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards the seven print options to the wrapped _PrintOut member.
        /// </summary>
        public void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate)
        {
            // All seven arguments are unwrapped in declaration order before the first attempt. If
            // one of them throws during Unwrap, the ones after it are not unwrapped and Excel is
            // never called.
            From = ExcelBandageBase.Unwrap(From);
            To = ExcelBandageBase.Unwrap(To);
            Copies = ExcelBandageBase.Unwrap(Copies);
            Preview = ExcelBandageBase.Unwrap(Preview);
            ActivePrinter = ExcelBandageBase.Unwrap(ActivePrinter);
            PrintToFile = ExcelBandageBase.Unwrap(PrintToFile);
            Collate = ExcelBandageBase.Unwrap(Collate);
            uint __remainingAttempts = 10U;

            while (true)
            {
                try
                {
                    // A matching failure repeats the whole call with the same seven unwrapped
                    // values.
                    this.wrappedObject._PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate);
                    break;
                }
                catch (System.Runtime.InteropServices.COMException __exception)
                {
                    if (__exception.ErrorCode == unchecked((int) 2148189298))
                    {
                        if (--__remainingAttempts == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards to the wrapped member of the same name with no arguments, using the same retry
        /// handling.
        /// </summary>
        public void _Dummy18()
        {
            uint __remainingAttempts = 10U;

            while (true)
            {
                try
                {
                    this.wrappedObject._Dummy18();
                    break;
                }
                catch (System.Runtime.InteropServices.COMException __exception)
                {
                    if (__exception.ErrorCode == unchecked((int) 2148189298))
                    {
                        if (--__remainingAttempts == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards five protection options to the wrapped _Protect member.
        /// </summary>
        public void _Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly)
        {
            // Password is unwrapped like the other flags and passed straight through. It is not
            // stored on this wrapper.
            Password = ExcelBandageBase.Unwrap(Password);
            DrawingObjects = ExcelBandageBase.Unwrap(DrawingObjects);
            Contents = ExcelBandageBase.Unwrap(Contents);
            Scenarios = ExcelBandageBase.Unwrap(Scenarios);
            UserInterfaceOnly = ExcelBandageBase.Unwrap(UserInterfaceOnly);
            uint __remainingAttempts = 10U;

            while (true)
            {
                try
                {
                    this.wrappedObject._Protect(Password, DrawingObjects, Contents, Scenarios, UserInterfaceOnly);
                    break;
                }
                catch (System.Runtime.InteropServices.COMException __exception)
                {
                    if (__exception.ErrorCode == unchecked((int) 2148189298))
                    {
                        if (--__remainingAttempts == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards to the wrapped member of the same name with no arguments, retried on the
        /// matching code.
        /// </summary>
        public void _Dummy21()
        {
            uint __remainingAttempts = 10U;

            while (true)
            {
                try
                {
                    this.wrappedObject._Dummy21();
                    break;
                }
                catch (System.Runtime.InteropServices.COMException __exception)
                {
                    if (__exception.ErrorCode == unchecked((int) 2148189298))
                    {
                        if (--__remainingAttempts == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards to the wrapped member of the same name with no arguments, retried on the
        /// matching code.
        /// </summary>
        public void _Dummy23()
        {
            uint __remainingAttempts = 10U;

            while (true)
            {
                try
                {
                    this.wrappedObject._Dummy23();
                    break;
                }
                catch (System.Runtime.InteropServices.COMException __exception)
                {
                    if (__exception.ErrorCode == unchecked((int) 2148189298))
                    {
                        if (--__remainingAttempts == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Same nine parameters as SaveAs, but it targets the wrapped _SaveAs member.
        /// </summary>
        public void _SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout)
        {
            // The cast is needed to store the unwrapped result back into the string parameter. If
            // Unwrap yields a non-string, InvalidCastException is thrown here, before any attempt
            // is made. A null passes the cast.
            Filename = (string) ExcelBandageBase.Unwrap(Filename);
            FileFormat = ExcelBandageBase.Unwrap(FileFormat);
            Password = ExcelBandageBase.Unwrap(Password);
            WriteResPassword = ExcelBandageBase.Unwrap(WriteResPassword);
            ReadOnlyRecommended = ExcelBandageBase.Unwrap(ReadOnlyRecommended);
            CreateBackup = ExcelBandageBase.Unwrap(CreateBackup);
            AddToMru = ExcelBandageBase.Unwrap(AddToMru);
            TextCodepage = ExcelBandageBase.Unwrap(TextCodepage);
            TextVisualLayout = ExcelBandageBase.Unwrap(TextVisualLayout);
            uint __remainingAttempts = 10U;

            while (true)
            {
                try
                {
                    // A matching failure repeats the save with identical arguments. Each attempt
                    // is a full call, so the file path and options stay fixed across all ten
                    // tries.
                    this.wrappedObject._SaveAs(Filename, FileFormat, Password, WriteResPassword, ReadOnlyRecommended, CreateBackup, AddToMru, TextCodepage, TextVisualLayout);
                    break;
                }
                catch (System.Runtime.InteropServices.COMException __exception)
                {
                    if (__exception.ErrorCode == unchecked((int) 2148189298))
                    {
                        if (--__remainingAttempts == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards Select after unwrapping its single Replace argument.
        /// </summary>
        public void Select(object Replace)
        {
            // Replace is unwrapped once. Each retry reuses that value instead of unwrapping it
            // again.
            Replace = ExcelBandageBase.Unwrap(Replace);
            uint __remainingAttempts = 10U;

            while (true)
            {
                try
                {
                    this.wrappedObject.Select(Replace);
                    break;
                }
                catch (System.Runtime.InteropServices.COMException __exception)
                {
                    if (__exception.ErrorCode == unchecked((int) 2148189298))
                    {
                        if (--__remainingAttempts == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards Unprotect after unwrapping the password argument.
        /// </summary>
        public void Unprotect(object Password)
        {
            // The unwrapped password lives only in this local for the length of the call.
            Password = ExcelBandageBase.Unwrap(Password);
            uint __remainingAttempts = 10U;

            while (true)
            {
                try
                {
                    this.wrappedObject.Unprotect(Password);
                    break;
                }
                catch (System.Runtime.InteropServices.COMException __exception)
                {
                    if (__exception.ErrorCode == unchecked((int) 2148189298))
                    {
                        if (--__remainingAttempts == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// InsertFile is one of only two methods here with a result; the other is Application. The
        /// result is converted before it is returned.
        /// </summary>
        public object InsertFile(object Filename, object Merge)
        {
            Filename = ExcelBandageBase.Unwrap(Filename);
            Merge = ExcelBandageBase.Unwrap(Merge);
            uint __remainingAttempts = 10U;

            while (true)
            {
                try
                {
                    // This method returns from inside the try, so it has no break; the loop ends
                    // with this return or with a throw. Resolve also runs inside the try, so a
                    // matching COMException raised during Resolve triggers a retry of the whole
                    // InsertFile call.
                    return ExcelBandageBase.Resolve(this.wrappedObject.InsertFile(Filename, Merge));
                }
                catch (System.Runtime.InteropServices.COMException __exception)
                {
                    if (__exception.ErrorCode == unchecked((int) 2148189298))
                    {
                        if (--__remainingAttempts == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards to the wrapped SaveAs member with the same nine options as _SaveAs.
        /// </summary>
        public void SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout)
        {
            // The filename gets the same string cast as in _SaveAs. The remaining eight options
            // stay untyped and are unwrapped in order.
            Filename = (string) ExcelBandageBase.Unwrap(Filename);
            FileFormat = ExcelBandageBase.Unwrap(FileFormat);
            Password = ExcelBandageBase.Unwrap(Password);
            WriteResPassword = ExcelBandageBase.Unwrap(WriteResPassword);
            ReadOnlyRecommended = ExcelBandageBase.Unwrap(ReadOnlyRecommended);
            CreateBackup = ExcelBandageBase.Unwrap(CreateBackup);
            AddToMru = ExcelBandageBase.Unwrap(AddToMru);
            TextCodepage = ExcelBandageBase.Unwrap(TextCodepage);
            TextVisualLayout = ExcelBandageBase.Unwrap(TextVisualLayout);
            uint __remainingAttempts = 10U;

            while (true)
            {
                try
                {
                    this.wrappedObject.SaveAs(Filename, FileFormat, Password, WriteResPassword, ReadOnlyRecommended, CreateBackup, AddToMru, TextCodepage, TextVisualLayout);
                    break;
                }
                catch (System.Runtime.InteropServices.COMException __exception)
                {
                    if (__exception.ErrorCode == unchecked((int) 2148189298))
                    {
                        if (--__remainingAttempts == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards five protection options to the wrapped Protect member.
        /// </summary>
        public void Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly)
        {
            // Each option is unwrapped before the loop. Omitted values reach Excel as whatever
            // Unwrap returns for them.
            Password = ExcelBandageBase.Unwrap(Password);
            DrawingObjects = ExcelBandageBase.Unwrap(DrawingObjects);
            Contents = ExcelBandageBase.Unwrap(Contents);
            Scenarios = ExcelBandageBase.Unwrap(Scenarios);
            UserInterfaceOnly = ExcelBandageBase.Unwrap(UserInterfaceOnly);
            uint __remainingAttempts = 10U;

            while (true)
            {
                try
                {
                    this.wrappedObject.Protect(Password, DrawingObjects, Contents, Scenarios, UserInterfaceOnly);
                    break;
                }
                catch (System.Runtime.InteropServices.COMException __exception)
                {
                    if (__exception.ErrorCode == unchecked((int) 2148189298))
                    {
                        if (--__remainingAttempts == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards the seven print options to the wrapped _PrintOut_2 member.
        /// </summary>
        public void _PrintOut_2(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate)
        {
            // All seven arguments are unwrapped up front, exactly as in _PrintOut.
            From = ExcelBandageBase.Unwrap(From);
            To = ExcelBandageBase.Unwrap(To);
            Copies = ExcelBandageBase.Unwrap(Copies);
            Preview = ExcelBandageBase.Unwrap(Preview);
            ActivePrinter = ExcelBandageBase.Unwrap(ActivePrinter);
            PrintToFile = ExcelBandageBase.Unwrap(PrintToFile);
            Collate = ExcelBandageBase.Unwrap(Collate);
            uint __remainingAttempts = 10U;

            while (true)
            {
                try
                {
                    this.wrappedObject._PrintOut_2(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate);
                    break;
                }
                catch (System.Runtime.InteropServices.COMException __exception)
                {
                    if (__exception.ErrorCode == unchecked((int) 2148189298))
                    {
                        if (--__remainingAttempts == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards the seven print options to the wrapped PrintOut member.
        /// </summary>
        public void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate)
        {
            // Unwrapping happens outside the try, so only the PrintOut call itself is retried.
            From = ExcelBandageBase.Unwrap(From);
            To = ExcelBandageBase.Unwrap(To);
            Copies = ExcelBandageBase.Unwrap(Copies);
            Preview = ExcelBandageBase.Unwrap(Preview);
            ActivePrinter = ExcelBandageBase.Unwrap(ActivePrinter);
            PrintToFile = ExcelBandageBase.Unwrap(PrintToFile);
            Collate = ExcelBandageBase.Unwrap(Collate);
            uint __remainingAttempts = 10U;

            while (true)
            {
                try
                {
                    this.wrappedObject.PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate);
                    break;
                }
                catch (System.Runtime.InteropServices.COMException __exception)
                {
                    if (__exception.ErrorCode == unchecked((int) 2148189298))
                    {
                        if (--__remainingAttempts == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// A read-only property; the raw value is resolved and cast on every read, and nothing is
        /// cached.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint __remainingAttempts = 10U;

                while (true)
                {
                    try
                    {
                        // The cast runs inside the try, but an InvalidCastException from a
                        // mismatched Resolve result is not a COMException. It escapes on the first
                        // attempt without any retry.
                        return (Microsoft.Office.Interop.Excel.Application) ExcelBandageBase.Resolve(this.wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException __exception)
                    {
                        if (__exception.ErrorCode == unchecked((int) 2148189298))
                        {
                            if (--__remainingAttempts == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A read-only enum property.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint __remainingAttempts = 10U;

                while (true)
                {
                    try
                    {
                        // Converting the boxed result to the enum is an unboxing, which succeeds
                        // only for a boxed value of that enum or of its underlying int type. A
                        // null result throws NullReferenceException.
                        return (Microsoft.Office.Interop.Excel.XlCreator) ExcelBandageBase.Resolve(this.wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException __exception)
                    {
                        if (__exception.ErrorCode == unchecked((int) 2148189298))
                        {
                            if (--__remainingAttempts == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A read-only property returned as object.
        /// </summary>
        public object Parent
        {
            get
            {
                uint __remainingAttempts = 10U;

                while (true)
                {
                    try
                    {
                        // No cast is applied, so whatever Resolve produces for the parent reaches
                        // the caller as is.
                        return ExcelBandageBase.Resolve(this.wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException __exception)
                    {
                        if (__exception.ErrorCode == unchecked((int) 2148189298))
                        {
                            if (--__remainingAttempts == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A read-only string property.
        /// </summary>
        public string CodeName
        {
            get
            {
                uint __remainingAttempts = 10U;

                while (true)
                {
                    try
                    {
                        // A null from Resolve passes the string cast and is returned as null. Any
                        // other non-string value throws InvalidCastException.
                        return (string) ExcelBandageBase.Resolve(this.wrappedObject.CodeName);
                    }
                    catch (System.Runtime.InteropServices.COMException __exception)
                    {
                        if (__exception.ErrorCode == unchecked((int) 2148189298))
                        {
                            if (--__remainingAttempts == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A read-write string property. Only the getter goes through Resolve.
        /// </summary>
        public string _CodeName
        {
            get
            {
                uint __remainingAttempts = 10U;

                while (true)
                {
                    try
                    {
                        return (string) ExcelBandageBase.Resolve(this.wrappedObject._CodeName);
                    }
                    catch (System.Runtime.InteropServices.COMException __exception)
                    {
                        if (__exception.ErrorCode == unchecked((int) 2148189298))
                        {
                            if (--__remainingAttempts == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }

            // Writes are retried like reads, with their own ten-attempt budget.
            set
            {
                uint __remainingAttempts = 10U;

                while (true)
                {
                    try
                    {
                        // The value is assigned directly, without Unwrap, unlike method arguments.
                        this.wrappedObject._CodeName = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException __exception)
                    {
                        if (__exception.ErrorCode == unchecked((int) 2148189298))
                        {
                            if (--__remainingAttempts == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A read-only int property.
        /// </summary>
        public int Index
        {
            get
            {
                uint __remainingAttempts = 10U;

                while (true)
                {
                    try
                    {
                        // An unboxing cast: a null result throws NullReferenceException and a
                        // boxed non-int throws InvalidCastException. Neither is a COMException, so
                        // neither is retried.
                        return (int) ExcelBandageBase.Resolve(this.wrappedObject.Index);
                    }
                    catch (System.Runtime.InteropServices.COMException __exception)
                    {
                        if (__exception.ErrorCode == unchecked((int) 2148189298))
                        {
                            if (--__remainingAttempts == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A read-write string property.
        /// </summary>
        public string Name
        {
            get
            {
                uint __remainingAttempts = 10U;

                while (true)
                {
                    try
                    {
                        return (string) ExcelBandageBase.Resolve(this.wrappedObject.Name);
                    }
                    catch (System.Runtime.InteropServices.COMException __exception)
                    {
                        if (__exception.ErrorCode == unchecked((int) 2148189298))
                        {
                            if (--__remainingAttempts == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }

            // A write that fails with the matching code is repeated with the same value until it
            // succeeds or ten attempts are used up.
            set
            {
                uint __remainingAttempts = 10U;

                while (true)
                {
                    try
                    {
                        // The assigned value is passed through unchanged, without Unwrap.
                        this.wrappedObject.Name = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException __exception)
                    {
                        if (__exception.ErrorCode == unchecked((int) 2148189298))
                        {
                            if (--__remainingAttempts == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A read-only property returned as object.
        /// </summary>
        public object Next
        {
            get
            {
                uint __remainingAttempts = 10U;

                while (true)
                {
                    try
                    {
                        // The result is returned uncast, so a null or any other value from Resolve
                        // goes straight to the caller.
                        return ExcelBandageBase.Resolve(this.wrappedObject.Next);
                    }
                    catch (System.Runtime.InteropServices.COMException __exception)
                    {
                        if (__exception.ErrorCode == unchecked((int) 2148189298))
                        {
                            if (--__remainingAttempts == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A read-write string property.
        /// </summary>
        public string OnDoubleClick
        {
            get
            {
                uint __remainingAttempts = 10U;

                while (true)
                {
                    try
                    {
                        // The getter resolves and casts the raw value on each read.
                        return (string) ExcelBandageBase.Resolve(this.wrappedObject.OnDoubleClick);
                    }
                    catch (System.Runtime.InteropServices.COMException __exception)
                    {
                        if (__exception.ErrorCode == unchecked((int) 2148189298))
                        {
                            if (--__remainingAttempts == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }

            // Writes go to the wrapped object with their own retry budget, separate from the
            // getter's.
            set
            {
                uint __remainingAttempts = 10U;

                while (true)
                {
                    try
                    {
                        this.wrappedObject.OnDoubleClick = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException __exception)
                    {
                        if (__exception.ErrorCode == unchecked((int) 2148189298))
                        {
                            if (--__remainingAttempts == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A read-write string property.
        /// </summary>
        public string OnSheetActivate
        {
            get
            {
                uint __remainingAttempts = 10U;

                while (true)
                {
                    try
                    {
                        // A null passes the string cast; any other non-string value throws
                        // InvalidCastException without a retry.
                        return (string) ExcelBandageBase.Resolve(this.wrappedObject.OnSheetActivate);
                    }
                    catch (System.Runtime.InteropServices.COMException __exception)
                    {
                        if (__exception.ErrorCode == unchecked((int) 2148189298))
                        {
                            if (--__remainingAttempts == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }

            // The setter's retry loop is independent of the getter's.
            set
            {
                uint __remainingAttempts = 10U;

                while (true)
                {
                    try
                    {
                        // The value is written as given, without Unwrap.
                        this.wrappedObject.OnSheetActivate = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException __exception)
                    {
                        if (__exception.ErrorCode == unchecked((int) 2148189298))
                        {
                            if (--__remainingAttempts == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A read-write string property.
        /// </summary>
        public string OnSheetDeactivate
        {
            get
            {
                uint __remainingAttempts = 10U;

                while (true)
                {
                    try
                    {
                        // Read path: the raw value is resolved, cast to string and returned.
                        return (string) ExcelBandageBase.Resolve(this.wrappedObject.OnSheetDeactivate);
                    }
                    catch (System.Runtime.InteropServices.COMException __exception)
                    {
                        if (__exception.ErrorCode == unchecked((int) 2148189298))
                        {
                            if (--__remainingAttempts == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }

            // A write that keeps failing with the matching code throws after the tenth attempt.
            set
            {
                uint __remainingAttempts = 10U;

                while (true)
                {
                    try
                    {
                        // The value is passed unchanged to the wrapped object.
                        this.wrappedObject.OnSheetDeactivate = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException __exception)
                    {
                        if (__exception.ErrorCode == unchecked((int) 2148189298))
                        {
                            if (--__remainingAttempts == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A read-only property returning the page setup object.
        /// </summary>
        public Microsoft.Office.Interop.Excel.PageSetup PageSetup
        {
            get
            {
                uint __remainingAttempts = 10U;

                while (true)
                {
                    try
                    {
                        // The typed cast requires Resolve to return something that implements the
                        // interop PageSetup interface. A null result passes the cast.
                        return (Microsoft.Office.Interop.Excel.PageSetup) ExcelBandageBase.Resolve(this.wrappedObject.PageSetup);
                    }
                    catch (System.Runtime.InteropServices.COMException __exception)
                    {
                        if (__exception.ErrorCode == unchecked((int) 2148189298))
                        {
                            if (--__remainingAttempts == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A read-only property returned as object.
        /// </summary>
        public object Previous
        {
            get
            {
                uint __remainingAttempts = 10U;

                while (true)
                {
                    try
                    {
                        // The result goes back without a cast, mirroring Next.
                        return ExcelBandageBase.Resolve(this.wrappedObject.Previous);
                    }
                    catch (System.Runtime.InteropServices.COMException __exception)
                    {
                        if (__exception.ErrorCode == unchecked((int) 2148189298))
                        {
                            if (--__remainingAttempts == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A read-only bool property.
        /// </summary>
        public bool ProtectContents
        {
            get
            {
                uint __remainingAttempts = 10U;

                while (true)
                {
                    try
                    {
                        // An unboxing cast to bool: a null result throws NullReferenceException
                        // outside the COM retry handling.
                        return (bool) ExcelBandageBase.Resolve(this.wrappedObject.ProtectContents);
                    }
                    catch (System.Runtime.InteropServices.COMException __exception)
                    {
                        if (__exception.ErrorCode == unchecked((int) 2148189298))
                        {
                            if (--__remainingAttempts == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A read-only bool property.
        /// </summary>
        public bool ProtectionMode
        {
            get
            {
                uint __remainingAttempts = 10U;

                while (true)
                {
                    try
                    {
                        // The same unboxing rules as ProtectContents apply to the resolved value.
                        return (bool) ExcelBandageBase.Resolve(this.wrappedObject.ProtectionMode);
                    }
                    catch (System.Runtime.InteropServices.COMException __exception)
                    {
                        if (__exception.ErrorCode == unchecked((int) 2148189298))
                        {
                            if (--__remainingAttempts == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A read-write enum property. Reads are resolved and unboxed, while writes pass the enum
        /// value straight through.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlSheetVisibility Visible
        {
            get
            {
                uint __remainingAttempts = 10U;

                while (true)
                {
                    try
                    {
                        // Unboxing accepts a boxed value of this enum or of its underlying int
                        // type; anything else throws InvalidCastException.
                        return (Microsoft.Office.Interop.Excel.XlSheetVisibility) ExcelBandageBase.Resolve(this.wrappedObject.Visible);
                    }
                    catch (System.Runtime.InteropServices.COMException __exception)
                    {
                        if (__exception.ErrorCode == unchecked((int) 2148189298))
                        {
                            if (--__remainingAttempts == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }

            // The setter has its own ten-attempt budget, separate from the getter's.
            set
            {
                uint __remainingAttempts = 10U;

                while (true)
                {
                    try
                    {
                        // The value is assigned without Unwrap.
                        this.wrappedObject.Visible = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException __exception)
                    {
                        if (__exception.ErrorCode == unchecked((int) 2148189298))
                        {
                            if (--__remainingAttempts == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A read-only property returning the shapes collection.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Shapes Shapes
        {
            get
            {
                uint __remainingAttempts = 10U;

                while (true)
                {
                    try
                    {
                        // A matching COM failure raised while reading the collection or while
                        // resolving it repeats the whole read. A failed cast escapes at once.
                        return (Microsoft.Office.Interop.Excel.Shapes) ExcelBandageBase.Resolve(this.wrappedObject.Shapes);
                    }
                    catch (System.Runtime.InteropServices.COMException __exception)
                    {
                        if (__exception.ErrorCode == unchecked((int) 2148189298))
                        {
                            if (--__remainingAttempts == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
    }
}
