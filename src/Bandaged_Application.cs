/*
 * Wraps an Excel interop _Application object and forwards each member shown here to it, retrying
 * calls that fail with one particular COM error code. Each forwarding method first passes its
 * arguments through Unwrap. It then calls the member of the same name on wrappedObject inside a
 * loop. A COMException carrying that code uses up one attempt and costs a 50 ms sleep, while any
 * other exception propagates at once. Return values pass through Resolve before being cast to the
 * declared return type, and equality and hashing both defer to the inner instance held in
 * wrappedObject.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    public partial class Bandaged_Application : ExcelBandageBase, _Application
    {
        /// <summary>
        /// The inner instance that every member forwards to. It is assigned by the WrappedObject
        /// setter, and while it is still null every forwarding call, Equals and GetHashCode throw
        /// NullReferenceException.
        /// </summary>
        private _Application wrappedObject;

        /// <summary>
        /// Typed as Object to satisfy the base override, so readers receive the raw inner instance
        /// rather than this wrapper.
        /// </summary>
        public override Object WrappedObject { 
            get {
                return wrappedObject;
            }
            set {
                // The cast throws InvalidCastException for any value that does not implement
                // _Application, and the field then keeps its previous instance; a null value
                // passes the cast and is stored.
                wrappedObject = (_Application)value;
            }
        }

        /// <summary>
        /// Compares the inner instance with whatever Unwrap yields for obj, so the result rests
        /// entirely on the inner object's own Equals. A wrapper and a raw object can therefore test
        /// equal whenever Unwrap hands back that same inner instance.
        /// </summary>
        public override bool Equals(object obj) {
            return wrappedObject.Equals(Bandaged_Application.Unwrap(obj));
        }

        /// <summary>
        /// Uses the inner instance's hash so that two wrappers that Equals treats as equal through
        /// their shared inner object also hash alike.
        /// </summary>
        public override int GetHashCode() {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Unwrap runs once, before the loop, so every retry resends the same converted argument
        /// rather than unwrapping it again.
        /// </summary>
        public void CheckAbort(Object KeepAbort) {
            KeepAbort = Bandaged_Application.Unwrap(KeepAbort);

            // Counts down with a pre-decrement. The first matching failure drops it to 9 and
            // sleeps, and the tenth drops it to 0 and rethrows. The inner call is therefore
            // attempted at most 10 times, with nine 50 ms pauses, or about 450 ms of sleeping in
            // all.
            uint maximumNumberOfRetries = 10;

            // The loop has only two exits: break after a successful call, or a rethrow from the
            // catch.
            while (true) {
                try {
                    wrappedObject.CheckAbort(KeepAbort);
                    break;
                } catch (COMException exception) {
                    // Only this one HRESULT, compared as the signed int that ErrorCode exposes, is
                    // treated as worth retrying.
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           // A bare throw keeps the original stack trace and ErrorCode for the
                           // caller once the attempts run out.
                           throw;
                       }
                       // Blocks the calling thread for 50 ms before the next attempt.
                       Thread.Sleep(50);
                    } else {
                        // Every other COM error propagates on the first attempt with no pause, and
                        // exceptions that are not COMException are never caught at all.
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same ten-attempt loop as CheckAbort. XmlMap is unwrapped once, up front, and
        /// reused for each attempt.
        /// </summary>
        public void DisplayXMLSourcePane(Object XmlMap) {
            XmlMap = Bandaged_Application.Unwrap(XmlMap);

            uint maximumNumberOfRetries = 10;

            while (true) {
                try {
                    wrappedObject.DisplayXMLSourcePane(XmlMap);
                    break;
                } catch (COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           throw;
                       }
                       Thread.Sleep(50);
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// ID is boxed into Unwrap and unboxed back to Int32. That unboxing throws
        /// InvalidCastException if Unwrap returns anything but a boxed Int32, and it happens before
        /// the retry loop starts, so it is never retried.
        /// </summary>
        public object Support(Object Object, Int32 ID, Object arg) {
            Object = Bandaged_Application.Unwrap(Object);
            ID = (Int32)Bandaged_Application.Unwrap(ID);
            arg = Bandaged_Application.Unwrap(arg);

            uint maximumNumberOfRetries = 10;

            while (true) {
                try {
                    // Resolve runs inside the try. A matching COMException raised while resolving
                    // the result therefore also triggers a retry, and that retry calls the inner
                    // Support again from scratch.
                    return Bandaged_Application.Resolve(wrappedObject.Support(Object, ID, arg));
                } catch (COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           throw;
                       }
                       Thread.Sleep(50);
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Forwards to the inner member of the same name, round-tripping the flag argument through
        /// Unwrap and an Int32 cast exactly as Support does with ID.
        /// </summary>
        public object Dummy20(Int32 grfCompareFunctions) {
            grfCompareFunctions = (Int32)Bandaged_Application.Unwrap(grfCompareFunctions);

            uint maximumNumberOfRetries = 10;

            while (true) {
                try {
                    // In the value-returning variants, returning from inside the try ends the loop
                    // on success, so no break is needed.
                    return Bandaged_Application.Resolve(wrappedObject.Dummy20(grfCompareFunctions));
                } catch (COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           throw;
                       }
                       Thread.Sleep(50);
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Takes no arguments, so there is nothing to unwrap; the retry loop is the only thing
        /// added around the inner call.
        /// </summary>
        public void CalculateUntilAsyncQueriesDone() {
            uint maximumNumberOfRetries = 10;

            while (true) {
                try {
                    wrappedObject.CalculateUntilAsyncQueriesDone();
                    break;
                } catch (COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           throw;
                       }
                       Thread.Sleep(50);
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// The string argument is cast back to string after Unwrap. That reference cast throws
        /// InvalidCastException if Unwrap returns a non-string.
        /// </summary>
        public int SharePointVersion(string bstrUrl) {
            bstrUrl = (string)Bandaged_Application.Unwrap(bstrUrl);

            uint maximumNumberOfRetries = 10;

            while (true) {
                try {
                    // The unboxing cast to int requires Resolve to return a boxed Int32. An
                    // InvalidCastException from a different type, or a NullReferenceException from
                    // null, is not a COMException and escapes without any retry.
                    return (int)Bandaged_Application.Resolve(wrappedObject.SharePointVersion(bstrUrl));
                } catch (COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           throw;
                       }
                       Thread.Sleep(50);
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// All eleven arguments are unwrapped in declaration order before the first attempt, and
        /// each retry reuses those same values.
        /// </summary>
        public void MacroOptions2(Object Macro, Object Description, Object HasMenu, Object MenuText, Object HasShortcutKey, Object ShortcutKey, Object Category, Object StatusBar, Object HelpContextID, Object HelpFile, Object ArgumentDescriptions) {
            Macro = Bandaged_Application.Unwrap(Macro);
            Description = Bandaged_Application.Unwrap(Description);
            HasMenu = Bandaged_Application.Unwrap(HasMenu);
            MenuText = Bandaged_Application.Unwrap(MenuText);
            HasShortcutKey = Bandaged_Application.Unwrap(HasShortcutKey);
            ShortcutKey = Bandaged_Application.Unwrap(ShortcutKey);
            Category = Bandaged_Application.Unwrap(Category);
            StatusBar = Bandaged_Application.Unwrap(StatusBar);
            HelpContextID = Bandaged_Application.Unwrap(HelpContextID);
            HelpFile = Bandaged_Application.Unwrap(HelpFile);
            ArgumentDescriptions = Bandaged_Application.Unwrap(ArgumentDescriptions);

            uint maximumNumberOfRetries = 10;

            while (true) {
                try {
                    // The arguments are passed positionally, in the order the method declares
                    // them, so the inner call sees them in matching positions.
                    wrappedObject.MacroOptions2(Macro, Description, HasMenu, MenuText, HasShortcutKey, ShortcutKey, Category, StatusBar, HelpContextID, HelpFile, ArgumentDescriptions);
                    break;
                } catch (COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           throw;
                       }
                       Thread.Sleep(50);
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// After each matching failure the loop repeats the whole inner call. Nothing here rolls
        /// back or inspects whatever the failed attempt did.
        /// </summary>
        public void Undo() {
            uint maximumNumberOfRetries = 10;

            while (true) {
                try {
                    wrappedObject.Undo();
                    break;
                } catch (COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           throw;
                       }
                       Thread.Sleep(50);
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// The parameter shares the method's name, and inside the body the name refers to the
        /// argument. That argument is what gets unwrapped and forwarded.
        /// </summary>
        public void Volatile(Object Volatile) {
            Volatile = Bandaged_Application.Unwrap(Volatile);

            uint maximumNumberOfRetries = 10;

            while (true) {
                try {
                    wrappedObject.Volatile(Volatile);
                    break;
                } catch (COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           throw;
                       }
                       Thread.Sleep(50);
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Any 50 ms retry pauses are added on top of whatever time the inner call itself spends.
        /// </summary>
        public void _Wait(Object Time) {
            Time = Bandaged_Application.Unwrap(Time);

            uint maximumNumberOfRetries = 10;

            while (true) {
                try {
                    wrappedObject._Wait(Time);
                    break;
                } catch (COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           throw;
                       }
                       Thread.Sleep(50);
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Each of the thirty positional arguments is unwrapped one by one and forwarded in the
        /// same order. The result goes through Resolve and is returned as object with no further
        /// cast.
        /// </summary>
        public object _WSFunction(Object Arg1, Object Arg2, Object Arg3, Object Arg4, Object Arg5, Object Arg6, Object Arg7, Object Arg8, Object Arg9, Object Arg10, Object Arg11, Object Arg12, Object Arg13, Object Arg14, Object Arg15, Object Arg16, Object Arg17, Object Arg18, Object Arg19, Object Arg20, Object Arg21, Object Arg22, Object Arg23, Object Arg24, Object Arg25, Object Arg26, Object Arg27, Object Arg28, Object Arg29, Object Arg30) {
            Arg1 = Bandaged_Application.Unwrap(Arg1);
            Arg2 = Bandaged_Application.Unwrap(Arg2);
            Arg3 = Bandaged_Application.Unwrap(Arg3);
            Arg4 = Bandaged_Application.Unwrap(Arg4);
            Arg5 = Bandaged_Application.Unwrap(Arg5);
            Arg6 = Bandaged_Application.Unwrap(Arg6);
            Arg7 = Bandaged_Application.Unwrap(Arg7);
            Arg8 = Bandaged_Application.Unwrap(Arg8);
            Arg9 = Bandaged_Application.Unwrap(Arg9);
            Arg10 = Bandaged_Application.Unwrap(Arg10);
            Arg11 = Bandaged_Application.Unwrap(Arg11);
            Arg12 = Bandaged_Application.Unwrap(Arg12);
            Arg13 = Bandaged_Application.Unwrap(Arg13);
            Arg14 = Bandaged_Application.Unwrap(Arg14);
            Arg15 = Bandaged_Application.Unwrap(Arg15);
            Arg16 = Bandaged_Application.Unwrap(Arg16);
            Arg17 = Bandaged_Application.Unwrap(Arg17);
            Arg18 = Bandaged_Application.Unwrap(Arg18);
            Arg19 = Bandaged_Application.Unwrap(Arg19);
            Arg20 = Bandaged_Application.Unwrap(Arg20);
            Arg21 = Bandaged_Application.Unwrap(Arg21);
            Arg22 = Bandaged_Application.Unwrap(Arg22);
            Arg23 = Bandaged_Application.Unwrap(Arg23);
            Arg24 = Bandaged_Application.Unwrap(Arg24);
            Arg25 = Bandaged_Application.Unwrap(Arg25);
            Arg26 = Bandaged_Application.Unwrap(Arg26);
            Arg27 = Bandaged_Application.Unwrap(Arg27);
            Arg28 = Bandaged_Application.Unwrap(Arg28);
            Arg29 = Bandaged_Application.Unwrap(Arg29);
            Arg30 = Bandaged_Application.Unwrap(Arg30);

            uint maximumNumberOfRetries = 10;

            while (true) {
                try {
                    // Because the unwrapped locals are reused, each of the up to 10 attempts sends
                    // the identical thirty values.
                    return Bandaged_Application.Resolve(wrappedObject._WSFunction(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                } catch (COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           throw;
                       }
                       Thread.Sleep(50);
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// The resolved result is unboxed to bool. A null result throws NullReferenceException and
        /// a non-bool result throws InvalidCastException, and neither is handled by the retry
        /// catch.
        /// </summary>
        public bool Wait(Object Time) {
            Time = Bandaged_Application.Unwrap(Time);

            uint maximumNumberOfRetries = 10;

            while (true) {
                try {
                    return (bool)Bandaged_Application.Resolve(wrappedObject.Wait(Time));
                } catch (COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           throw;
                       }
                       Thread.Sleep(50);
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// The result is reference-cast to string. A null from Resolve comes back as null, while
        /// any non-string value throws InvalidCastException.
        /// </summary>
        public string GetPhonetic(Object Text) {
            Text = Bandaged_Application.Unwrap(Text);

            uint maximumNumberOfRetries = 10;

            while (true) {
                try {
                    return (string)Bandaged_Application.Resolve(wrappedObject.GetPhonetic(Text));
                } catch (COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           throw;
                       }
                       Thread.Sleep(50);
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Both arguments are unwrapped and cast back to PivotTable, so each value Unwrap returns
        /// must implement that interface or be null for the cast to succeed.
        /// </summary>
        public void Dummy12(PivotTable p1, PivotTable p2) {
            p1 = (PivotTable)Bandaged_Application.Unwrap(p1);
            p2 = (PivotTable)Bandaged_Application.Unwrap(p2);

            uint maximumNumberOfRetries = 10;

            while (true) {
                try {
                    wrappedObject.Dummy12(p1, p2);
                    break;
                } catch (COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           throw;
                       }
                       Thread.Sleep(50);
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// This is a parameterless pass-through guarded by the same ten-attempt loop, and it
        /// returns nothing.
        /// </summary>
        public void CalculateFull() {
            uint maximumNumberOfRetries = 10;

            while (true) {
                try {
                    wrappedObject.CalculateFull();
                    break;
                } catch (COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           throw;
                       }
                       Thread.Sleep(50);
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the inner result after Resolve, which must be a boxed Boolean for the unboxing
        /// cast to succeed.
        /// </summary>
        public bool FindFile() {
            uint maximumNumberOfRetries = 10;

            while (true) {
                try {
                    return (bool)Bandaged_Application.Resolve(wrappedObject.FindFile());
                } catch (COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           throw;
                       }
                       Thread.Sleep(50);
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Built the same way as _WSFunction: thirty arguments are unwrapped in order, forwarded
        /// together, and the resolved result is returned uncast.
        /// </summary>
        public object Dummy13(Object Arg1, Object Arg2, Object Arg3, Object Arg4, Object Arg5, Object Arg6, Object Arg7, Object Arg8, Object Arg9, Object Arg10, Object Arg11, Object Arg12, Object Arg13, Object Arg14, Object Arg15, Object Arg16, Object Arg17, Object Arg18, Object Arg19, Object Arg20, Object Arg21, Object Arg22, Object Arg23, Object Arg24, Object Arg25, Object Arg26, Object Arg27, Object Arg28, Object Arg29, Object Arg30) {
            Arg1 = Bandaged_Application.Unwrap(Arg1);
            Arg2 = Bandaged_Application.Unwrap(Arg2);
            Arg3 = Bandaged_Application.Unwrap(Arg3);
            Arg4 = Bandaged_Application.Unwrap(Arg4);
            Arg5 = Bandaged_Application.Unwrap(Arg5);
            Arg6 = Bandaged_Application.Unwrap(Arg6);
            Arg7 = Bandaged_Application.Unwrap(Arg7);
            Arg8 = Bandaged_Application.Unwrap(Arg8);
            Arg9 = Bandaged_Application.Unwrap(Arg9);
            Arg10 = Bandaged_Application.Unwrap(Arg10);
            Arg11 = Bandaged_Application.Unwrap(Arg11);
            Arg12 = Bandaged_Application.Unwrap(Arg12);
            Arg13 = Bandaged_Application.Unwrap(Arg13);
            Arg14 = Bandaged_Application.Unwrap(Arg14);
            Arg15 = Bandaged_Application.Unwrap(Arg15);
            Arg16 = Bandaged_Application.Unwrap(Arg16);
            Arg17 = Bandaged_Application.Unwrap(Arg17);
            Arg18 = Bandaged_Application.Unwrap(Arg18);
            Arg19 = Bandaged_Application.Unwrap(Arg19);
            Arg20 = Bandaged_Application.Unwrap(Arg20);
            Arg21 = Bandaged_Application.Unwrap(Arg21);
            Arg22 = Bandaged_Application.Unwrap(Arg22);
            Arg23 = Bandaged_Application.Unwrap(Arg23);
            Arg24 = Bandaged_Application.Unwrap(Arg24);
            Arg25 = Bandaged_Application.Unwrap(Arg25);
            Arg26 = Bandaged_Application.Unwrap(Arg26);
            Arg27 = Bandaged_Application.Unwrap(Arg27);
            Arg28 = Bandaged_Application.Unwrap(Arg28);
            Arg29 = Bandaged_Application.Unwrap(Arg29);
            Arg30 = Bandaged_Application.Unwrap(Arg30);

            uint maximumNumberOfRetries = 10;

            while (true) {
                try {
                    // Each retry resends the same thirty unwrapped values, just as in _WSFunction.
                    return Bandaged_Application.Resolve(wrappedObject.Dummy13(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                } catch (COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           throw;
                       }
                       Thread.Sleep(50);
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Takes no arguments and returns nothing; only the retry loop is added around the inner
        /// call.
        /// </summary>
        public void Dummy14() {
            uint maximumNumberOfRetries = 10;

            while (true) {
                try {
                    wrappedObject.Dummy14();
                    break;
                } catch (COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           throw;
                       }
                       Thread.Sleep(50);
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Takes no arguments; a persistent matching failure is rethrown after the tenth attempt.
        /// </summary>
        public void CalculateFullRebuild() {
            uint maximumNumberOfRetries = 10;

            while (true) {
                try {
                    wrappedObject.CalculateFullRebuild();
                    break;
                } catch (COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           throw;
                       }
                       Thread.Sleep(50);
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same shape as MacroOptions2 without ArgumentDescriptions, so ten arguments
        /// are unwrapped and forwarded in declaration order.
        /// </summary>
        public void MacroOptions(Object Macro, Object Description, Object HasMenu, Object MenuText, Object HasShortcutKey, Object ShortcutKey, Object Category, Object StatusBar, Object HelpContextID, Object HelpFile) {
            Macro = Bandaged_Application.Unwrap(Macro);
            Description = Bandaged_Application.Unwrap(Description);
            HasMenu = Bandaged_Application.Unwrap(HasMenu);
            MenuText = Bandaged_Application.Unwrap(MenuText);
            HasShortcutKey = Bandaged_Application.Unwrap(HasShortcutKey);
            ShortcutKey = Bandaged_Application.Unwrap(ShortcutKey);
            Category = Bandaged_Application.Unwrap(Category);
            StatusBar = Bandaged_Application.Unwrap(StatusBar);
            HelpContextID = Bandaged_Application.Unwrap(HelpContextID);
            HelpFile = Bandaged_Application.Unwrap(HelpFile);

            uint maximumNumberOfRetries = 10;

            while (true) {
                try {
                    wrappedObject.MacroOptions(Macro, Description, HasMenu, MenuText, HasShortcutKey, ShortcutKey, Category, StatusBar, HelpContextID, HelpFile);
                    break;
                } catch (COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           throw;
                       }
                       Thread.Sleep(50);
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Takes no arguments and returns nothing; it uses the standard ten-attempt forwarding
        /// loop.
        /// </summary>
        public void MailLogoff() {
            uint maximumNumberOfRetries = 10;

            while (true) {
                try {
                    wrappedObject.MailLogoff();
                    break;
                } catch (COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           throw;
                       }
                       Thread.Sleep(50);
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// All three arguments are unwrapped once and kept in locals for the whole retry loop, so
        /// every attempt resends exactly the same values.
        /// </summary>
        public void MailLogon(Object Name, Object Password, Object DownloadNewMail) {
            Name = Bandaged_Application.Unwrap(Name);
            Password = Bandaged_Application.Unwrap(Password);
            DownloadNewMail = Bandaged_Application.Unwrap(DownloadNewMail);

            uint maximumNumberOfRetries = 10;

            while (true) {
                try {
                    wrappedObject.MailLogon(Name, Password, DownloadNewMail);
                    break;
                } catch (COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           throw;
                       }
                       Thread.Sleep(50);
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// The resolved result is reference-cast to Workbook. A null result passes through, while
        /// an object that does not implement Workbook throws InvalidCastException outside the retry
        /// handling.
        /// </summary>
        public Workbook NextLetter() {
            uint maximumNumberOfRetries = 10;

            while (true) {
                try {
                    return (Workbook)Bandaged_Application.Resolve(wrappedObject.NextLetter());
                } catch (COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           throw;
                       }
                       Thread.Sleep(50);
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Key is declared as string and is cast back after Unwrap, while Procedure stays object
        /// and is forwarded as Unwrap returns it.
        /// </summary>
        public void OnKey(string Key, Object Procedure) {
            Key = (string)Bandaged_Application.Unwrap(Key);
            Procedure = Bandaged_Application.Unwrap(Procedure);

            uint maximumNumberOfRetries = 10;

            while (true) {
                try {
                    wrappedObject.OnKey(Key, Procedure);
                    break;
                } catch (COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           throw;
                       }
                       Thread.Sleep(50);
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Both string arguments round-trip through Unwrap and a string cast before the loop
        /// begins, so a bad cast fails before any call reaches the inner object.
        /// </summary>
        public void OnRepeat(string Text, string Procedure) {
            Text = (string)Bandaged_Application.Unwrap(Text);
            Procedure = (string)Bandaged_Application.Unwrap(Procedure);

            uint maximumNumberOfRetries = 10;

            while (true) {
                try {
                    wrappedObject.OnRepeat(Text, Procedure);
                    break;
                } catch (COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           throw;
                       }
                       Thread.Sleep(50);
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Object and string parameters are mixed here. Only Procedure is cast back to string; the
        /// other three are forwarded exactly as Unwrap returns them.
        /// </summary>
        public void OnTime(Object EarliestTime, string Procedure, Object LatestTime, Object Schedule) {
            EarliestTime = Bandaged_Application.Unwrap(EarliestTime);
            Procedure = (string)Bandaged_Application.Unwrap(Procedure);
            LatestTime = Bandaged_Application.Unwrap(LatestTime);
            Schedule = Bandaged_Application.Unwrap(Schedule);

            uint maximumNumberOfRetries = 10;

            while (true) {
                try {
                    wrappedObject.OnTime(EarliestTime, Procedure, LatestTime, Schedule);
                    break;
                } catch (COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           throw;
                       }
                       Thread.Sleep(50);
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Both string arguments are unwrapped and cast back in the same way as in OnRepeat, then
        /// passed unchanged to every attempt.
        /// </summary>
        public void OnUndo(string Text, string Procedure) {
            Text = (string)Bandaged_Application.Unwrap(Text);
            Procedure = (string)Bandaged_Application.Unwrap(Procedure);

            uint maximumNumberOfRetries = 10;

            while (true) {
                try {
                    wrappedObject.OnUndo(Text, Procedure);
                    break;
                } catch (COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           throw;
                       }
                       Thread.Sleep(50);
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// If the inner call keeps failing with the matching code, the tenth failure is rethrown to
        /// the caller and the loop stops.
        /// </summary>
        public void Quit() {
            uint maximumNumberOfRetries = 10;

            while (true) {
                try {
                    wrappedObject.Quit();
                    break;
                } catch (COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           throw;
                       }
                       Thread.Sleep(50);
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Both arguments are unwrapped once and forwarded as objects, with no casts.
        /// </summary>
        public void RecordMacro(Object BasicCode, Object XlmCode) {
            BasicCode = Bandaged_Application.Unwrap(BasicCode);
            XlmCode = Bandaged_Application.Unwrap(XlmCode);

            uint maximumNumberOfRetries = 10;

            while (true) {
                try {
                    wrappedObject.RecordMacro(BasicCode, XlmCode);
                    break;
                } catch (COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           throw;
                       }
                       Thread.Sleep(50);
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Filename is cast to string before the loop and the result is unboxed to bool after
        /// Resolve. Only the second cast sits inside the try, and since it cannot throw a
        /// COMException, neither cast is retried.
        /// </summary>
        public bool RegisterXLL(string Filename) {
            Filename = (string)Bandaged_Application.Unwrap(Filename);

            uint maximumNumberOfRetries = 10;

            while (true) {
                try {
                    return (bool)Bandaged_Application.Resolve(wrappedObject.RegisterXLL(Filename));
                } catch (COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           throw;
                       }
                       Thread.Sleep(50);
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Takes no arguments; success leaves the loop by break, and a non-matching COM error ends
        /// it at once.
        /// </summary>
        public void Repeat() {
            uint maximumNumberOfRetries = 10;

            while (true) {
                try {
                    wrappedObject.Repeat();
                    break;
                } catch (COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           throw;
                       }
                       Thread.Sleep(50);
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Takes no arguments and returns nothing; it is wrapped in the same retry loop as the
        /// other void members.
        /// </summary>
        public void ResetTipWizard() {
            uint maximumNumberOfRetries = 10;

            while (true) {
                try {
                    wrappedObject.ResetTipWizard();
                    break;
                } catch (COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           throw;
                       }
                       Thread.Sleep(50);
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Filename is an object parameter, so it is forwarded exactly as Unwrap returns it, with
        /// no cast.
        /// </summary>
        public void Save(Object Filename) {
            Filename = Bandaged_Application.Unwrap(Filename);

            uint maximumNumberOfRetries = 10;

            while (true) {
                try {
                    wrappedObject.Save(Filename);
                    break;
                } catch (COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           throw;
                       }
                       Thread.Sleep(50);
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Filename is unwrapped once and reused on each attempt, in the same way as Save.
        /// </summary>
        public void SaveWorkspace(Object Filename) {
            Filename = Bandaged_Application.Unwrap(Filename);

            uint maximumNumberOfRetries = 10;

            while (true) {
                try {
                    wrappedObject.SaveWorkspace(Filename);
                    break;
                } catch (COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           throw;
                       }
                       Thread.Sleep(50);
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Both object arguments are unwrapped and forwarded uncast; each retry reuses them.
        /// </summary>
        public void SetDefaultChart(Object FormatName, Object Gallery) {
            FormatName = Bandaged_Application.Unwrap(FormatName);
            Gallery = Bandaged_Application.Unwrap(Gallery);

            uint maximumNumberOfRetries = 10;

            while (true) {
                try {
                    wrappedObject.SetDefaultChart(FormatName, Gallery);
                    break;
                } catch (COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           throw;
                       }
                       Thread.Sleep(50);
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// FromReferenceStyle is an enum that is boxed into Unwrap and unboxed back to
        /// XlReferenceStyle. That unboxing succeeds only if Unwrap returns that enum type or its
        /// underlying Int32.
        /// </summary>
        public object ConvertFormula(Object Formula, XlReferenceStyle FromReferenceStyle, Object ToReferenceStyle, Object ToAbsolute, Object RelativeTo) {
            Formula = Bandaged_Application.Unwrap(Formula);
            FromReferenceStyle = (XlReferenceStyle)Bandaged_Application.Unwrap(FromReferenceStyle);
            ToReferenceStyle = Bandaged_Application.Unwrap(ToReferenceStyle);
            ToAbsolute = Bandaged_Application.Unwrap(ToAbsolute);
            RelativeTo = Bandaged_Application.Unwrap(RelativeTo);

            uint maximumNumberOfRetries = 10;

            while (true) {
                try {
                    // The other four arguments are forwarded as Unwrap returned them, and the
                    // resolved result is returned as object without a cast.
                    return Bandaged_Application.Resolve(wrappedObject.ConvertFormula(Formula, FromReferenceStyle, ToReferenceStyle, ToAbsolute, RelativeTo));
                } catch (COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           throw;
                       }
                       Thread.Sleep(50);
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Four arguments are unwrapped in order and forwarded, and the resolved result is returned
        /// as object.
        /// </summary>
        public object Dummy1(Object Arg1, Object Arg2, Object Arg3, Object Arg4) {
            Arg1 = Bandaged_Application.Unwrap(Arg1);
            Arg2 = Bandaged_Application.Unwrap(Arg2);
            Arg3 = Bandaged_Application.Unwrap(Arg3);
            Arg4 = Bandaged_Application.Unwrap(Arg4);

            uint maximumNumberOfRetries = 10;

            while (true) {
                try {
                    return Bandaged_Application.Resolve(wrappedObject.Dummy1(Arg1, Arg2, Arg3, Arg4));
                } catch (COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           throw;
                       }
                       Thread.Sleep(50);
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Eight arguments are unwrapped in order and forwarded positionally, and the resolved
        /// result is returned as object.
        /// </summary>
        public object Dummy2(Object Arg1, Object Arg2, Object Arg3, Object Arg4, Object Arg5, Object Arg6, Object Arg7, Object Arg8) {
            Arg1 = Bandaged_Application.Unwrap(Arg1);
            Arg2 = Bandaged_Application.Unwrap(Arg2);
            Arg3 = Bandaged_Application.Unwrap(Arg3);
            Arg4 = Bandaged_Application.Unwrap(Arg4);
            Arg5 = Bandaged_Application.Unwrap(Arg5);
            Arg6 = Bandaged_Application.Unwrap(Arg6);
            Arg7 = Bandaged_Application.Unwrap(Arg7);
            Arg8 = Bandaged_Application.Unwrap(Arg8);

            uint maximumNumberOfRetries = 10;

            while (true) {
                try {
                    return Bandaged_Application.Resolve(wrappedObject.Dummy2(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8));
                } catch (COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           throw;
                       }
                       Thread.Sleep(50);
                    } else {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Takes no arguments; the inner result goes through Resolve and is returned as object.
        /// </summary>
        public object Dummy3() {
            uint maximumNumberOfRetries = 10;

            while (true) {
                try {
                    return Bandaged_Application.Resolve(wrappedObject.Dummy3());
                } catch (COMException exception) {
                    if (exception.ErrorCode == -2146777998) {
                       if (--maximumNumberOfRetries == 0) {
                           throw;
                       }
                       Thread.Sleep(50);
                    } else {
                        throw;
                    }
                }
            }
        }
    }

}
