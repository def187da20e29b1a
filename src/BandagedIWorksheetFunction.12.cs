/*
 * Forwards worksheet function calls to a wrapped Excel IWorksheetFunction object. Every method
 * takes the same path: each argument goes through Unwrap and is cast back to its declared type,
 * then the call is made on wrappedObject inside a retry loop, and the raw result goes through
 * Resolve and is cast to the method's return type. A COMException with HRESULT 0x800ac472 gets a
 * 50 ms sleep and another attempt, up to ten attempts in all. Any other exception propagates at
 * once. Arguments are unwrapped once, before the loop, so every retry sends the same values. The
 * methods share no state except wrappedObject and the Unwrap and Resolve helpers, and they need no
 * particular call order.
 */
using System;

namespace ExcelBandage {
    public partial class BandagedIWorksheetFunction : ExcelBandageBase, Microsoft.Office.Interop.Excel.IWorksheetFunction {
        /// <summary>
        /// Arg1 is typed double while Arg2 through Arg30 are object. Only the first parameter
        /// therefore needs a cast back after unwrapping; the other twenty-nine are forwarded as
        /// whatever object Unwrap returns.
        /// </summary>
        public double Npv(double Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30) {
            // The double is boxed on its way into Unwrap and unboxed by the cast. If Unwrap
            // returns anything other than a boxed double, the cast throws InvalidCastException
            // before wrappedObject is ever called, and that exception is outside the retry loop.
            Arg1 = (double)Unwrap(Arg1);
            // Each object argument is overwritten in place, so the loop below reuses the unwrapped
            // values on every attempt without unwrapping them again.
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
            // This is the attempt budget. Each matching failure decrements the count first and
            // rethrows when it reaches zero, so the tenth failure escapes. Trace: failures one to
            // nine leave the count at 9 down to 1 and each sleeps 50 ms, so the worst case is ten
            // calls and about 450 ms of sleeping.
            uint retries = 10;
            // The loop exits only by return or by throw. The continue below restarts the try block
            // with the same arguments.
            while (true) {
                try {
                    // The (double) cast unboxes whatever Resolve returns. A null result throws
                    // NullReferenceException and a non-double throws InvalidCastException. Neither
                    // is a COMException, so neither is retried.
                    double returnValue = (double)Resolve(wrappedObject.Npv(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                    return returnValue;
                } catch (System.Runtime.InteropServices.COMException e) {
                    // ErrorCode is an int, and this literal exceeds int.MaxValue, so it is a uint.
                    // Without the cast both sides would widen to long, the negative int could
                    // never equal the positive literal, and no retry would ever happen.
                    if ((uint)e.ErrorCode == 0x800ac472) {
                        // The pre-decrement means the check sees the count after this failure.
                        // Because the method throws at zero, the uint never wraps around. A bare
                        // throw keeps the original stack trace.
                        if (--retries == 0) throw;
                        // This blocks the calling thread for a fixed 50 ms. The delay does not
                        // grow between attempts.
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        // Any other COMException propagates on its first occurrence, unchanged.
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// All thirty parameters are object, so nothing is cast back after unwrapping. The retry
        /// and result handling match Npv, including the unboxing cast to double.
        /// </summary>
        public double StDev(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30) {
            // The thirty assignments are independent, so their order does not matter. An exception
            // thrown by Unwrap here ends the call before any attempt is made.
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
            // Same budget as in Npv: at most ten calls to wrappedObject.StDev, with a 50 ms pause
            // after each of the first nine failures.
            uint retries = 10;
            while (true) {
                try {
                    // A result that Resolve does not return as a boxed double fails the cast and
                    // is not retried.
                    double returnValue = (double)Resolve(wrappedObject.StDev(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                    return returnValue;
                } catch (System.Runtime.InteropServices.COMException e) {
                    if ((uint)e.ErrorCode == 0x800ac472) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The result is cast with (string) rather than unboxed. A null from Resolve therefore
        /// passes through as null instead of throwing as it would in the double-returning methods.
        /// </summary>
        public string Dollar(double Arg1, object Arg2) {
            // Only Arg1 is a value type, so only it needs the unboxing cast. Arg2 stays object.
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            uint retries = 10;
            while (true) {
                try {
                    // A non-null result that is not a string throws InvalidCastException here.
                    // That exception is not retried.
                    string returnValue = (string)Resolve(wrappedObject.Dollar(Arg1, Arg2));
                    return returnValue;
                } catch (System.Runtime.InteropServices.COMException e) {
                    if ((uint)e.ErrorCode == 0x800ac472) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Arg1 is cast back to double, while Arg2 and Arg3 stay object and pass through as Unwrap
        /// returns them.
        /// </summary>
        public string Fixed(double Arg1, object Arg2, object Arg3) {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            uint retries = 10;
            while (true) {
                try {
                    // The string cast accepts null, so a null from Resolve reaches the caller as a
                    // null string.
                    string returnValue = (string)Resolve(wrappedObject.Fixed(Arg1, Arg2, Arg3));
                    return returnValue;
                } catch (System.Runtime.InteropServices.COMException e) {
                    if ((uint)e.ErrorCode == 0x800ac472) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// There are no arguments to unwrap, so the method goes straight to the retry loop. Only
        /// the COM call and the Resolve cast can fail.
        /// </summary>
        public double Pi() {
            uint retries = 10;
            while (true) {
                try {
                    // Even with no inputs, a matching COMException is still retried up to ten
                    // times.
                    double returnValue = (double)Resolve(wrappedObject.Pi());
                    return returnValue;
                } catch (System.Runtime.InteropServices.COMException e) {
                    if ((uint)e.ErrorCode == 0x800ac472) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The single double argument is boxed, unwrapped and unboxed back before the loop.
        /// </summary>
        public double Ln(double Arg1) {
            Arg1 = (double)Unwrap(Arg1);
            uint retries = 10;
            while (true) {
                try {
                    // Resolve's result must be a boxed double. Anything else fails the cast
                    // without a retry.
                    double returnValue = (double)Resolve(wrappedObject.Ln(Arg1));
                    return returnValue;
                } catch (System.Runtime.InteropServices.COMException e) {
                    if ((uint)e.ErrorCode == 0x800ac472) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// This has the same shape as Ln: one double in and one double out, with the same
        /// ten-attempt retry on the single HRESULT.
        /// </summary>
        public double Log10(double Arg1) {
            Arg1 = (double)Unwrap(Arg1);
            uint retries = 10;
            while (true) {
                try {
                    // The unboxing cast runs after Resolve, so the COM call has already succeeded
                    // when a cast failure is raised.
                    double returnValue = (double)Resolve(wrappedObject.Log10(Arg1));
                    return returnValue;
                } catch (System.Runtime.InteropServices.COMException e) {
                    if ((uint)e.ErrorCode == 0x800ac472) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Both parameters are doubles, so each needs its own cast back after Unwrap. Either cast
        /// can throw before the loop starts.
        /// </summary>
        public double Round(double Arg1, double Arg2) {
            Arg1 = (double)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            uint retries = 10;
            while (true) {
                try {
                    // The loop passes the two unwrapped doubles unchanged on every attempt.
                    double returnValue = (double)Resolve(wrappedObject.Round(Arg1, Arg2));
                    return returnValue;
                } catch (System.Runtime.InteropServices.COMException e) {
                    if ((uint)e.ErrorCode == 0x800ac472) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The return type is object, so the Resolve result is handed back with no cast. Whatever
        /// type it holds, including null, reaches the caller unchanged and cannot fail here.
        /// </summary>
        public object Lookup(object Arg1, object Arg2, object Arg3) {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            uint retries = 10;
            while (true) {
                try {
                    // With no cast, a COMException from the call itself is the only failure inside
                    // the try block.
                    object returnValue = Resolve(wrappedObject.Lookup(Arg1, Arg2, Arg3));
                    return returnValue;
                } catch (System.Runtime.InteropServices.COMException e) {
                    if ((uint)e.ErrorCode == 0x800ac472) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The types are mixed. Arg2 is a double and needs the unboxing cast, while Arg1, Arg3 and
        /// Arg4 stay object.
        /// </summary>
        public object Index(object Arg1, double Arg2, object Arg3, object Arg4) {
            Arg1 = Unwrap(Arg1);
            // If Unwrap returns a non-double for Arg2, InvalidCastException is thrown before the
            // loop.
            Arg2 = (double)Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            uint retries = 10;
            while (true) {
                try {
                    // The result is returned as object without a cast, as in Lookup.
                    object returnValue = Resolve(wrappedObject.Index(Arg1, Arg2, Arg3, Arg4));
                    return returnValue;
                } catch (System.Runtime.InteropServices.COMException e) {
                    if ((uint)e.ErrorCode == 0x800ac472) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Arg1 is a string. The cast after Unwrap lets null through but throws on any non-string,
        /// and Arg2 is unboxed back to double.
        /// </summary>
        public string Rept(string Arg1, double Arg2) {
            Arg1 = (string)Unwrap(Arg1);
            Arg2 = (double)Unwrap(Arg2);
            uint retries = 10;
            while (true) {
                try {
                    // Both the argument and the result use reference casts to string, so nulls
                    // pass through on both sides.
                    string returnValue = (string)Resolve(wrappedObject.Rept(Arg1, Arg2));
                    return returnValue;
                } catch (System.Runtime.InteropServices.COMException e) {
                    if ((uint)e.ErrorCode == 0x800ac472) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Thirty object arguments are unwrapped exactly as in StDev. Only the return cast differs:
        /// it is bool here.
        /// </summary>
        public bool And(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30) {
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
            // Ten attempts with nine 50 ms pauses, as in the other methods.
            uint retries = 10;
            while (true) {
                try {
                    // The (bool) cast unboxes the Resolve result. A null or a non-bool throws, and
                    // the throw is not retried.
                    bool returnValue = (bool)Resolve(wrappedObject.And(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                    return returnValue;
                } catch (System.Runtime.InteropServices.COMException e) {
                    if ((uint)e.ErrorCode == 0x800ac472) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// This is identical in shape to And, including the thirty unwrapped object arguments and
        /// the bool unboxing of the result.
        /// </summary>
        public bool Or(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30) {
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
            uint retries = 10;
            while (true) {
                try {
                    // A failed bool cast escapes straight to the caller. Only the COMException
                    // path loops.
                    bool returnValue = (bool)Resolve(wrappedObject.Or(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                    return returnValue;
                } catch (System.Runtime.InteropServices.COMException e) {
                    if ((uint)e.ErrorCode == 0x800ac472) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Arg1 is the Range interface. The cast back after Unwrap throws InvalidCastException if
        /// Unwrap returns an object that does not implement Range. Arg2 and Arg3 stay object.
        /// </summary>
        public double DCount(Microsoft.Office.Interop.Excel.Range Arg1, object Arg2, object Arg3) {
            // The cast is checked before the loop, so a bad Range never reaches wrappedObject.
            Arg1 = (Microsoft.Office.Interop.Excel.Range)Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            uint retries = 10;
            while (true) {
                try {
                    // The result is unboxed to double after Resolve, with the same failure cases
                    // as Npv.
                    double returnValue = (double)Resolve(wrappedObject.DCount(Arg1, Arg2, Arg3));
                    return returnValue;
                } catch (System.Runtime.InteropServices.COMException e) {
                    if ((uint)e.ErrorCode == 0x800ac472) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// This has the same argument shape as DCount: a Range cast back after unwrapping, then two
        /// object arguments.
        /// </summary>
        public double DSum(Microsoft.Office.Interop.Excel.Range Arg1, object Arg2, object Arg3) {
            Arg1 = (Microsoft.Office.Interop.Excel.Range)Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            uint retries = 10;
            while (true) {
                try {
                    // The result is unboxed to double, and a non-double fails without a retry.
                    double returnValue = (double)Resolve(wrappedObject.DSum(Arg1, Arg2, Arg3));
                    return returnValue;
                } catch (System.Runtime.InteropServices.COMException e) {
                    if ((uint)e.ErrorCode == 0x800ac472) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The Range, object and object pattern is the same as in DCount and DSum.
        /// </summary>
        public double DAverage(Microsoft.Office.Interop.Excel.Range Arg1, object Arg2, object Arg3) {
            Arg1 = (Microsoft.Office.Interop.Excel.Range)Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            uint retries = 10;
            while (true) {
                try {
                    // The retry loop and double cast are unchanged from the other Range-taking
                    // methods.
                    double returnValue = (double)Resolve(wrappedObject.DAverage(Arg1, Arg2, Arg3));
                    return returnValue;
                } catch (System.Runtime.InteropServices.COMException e) {
                    if ((uint)e.ErrorCode == 0x800ac472) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The Range argument must survive the cast back from Unwrap before any attempt is made.
        /// </summary>
        public double DMin(Microsoft.Office.Interop.Excel.Range Arg1, object Arg2, object Arg3) {
            Arg1 = (Microsoft.Office.Interop.Excel.Range)Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            uint retries = 10;
            while (true) {
                try {
                    // A matching HRESULT here repeats the same DMin call with the same three
                    // unwrapped arguments.
                    double returnValue = (double)Resolve(wrappedObject.DMin(Arg1, Arg2, Arg3));
                    return returnValue;
                } catch (System.Runtime.InteropServices.COMException e) {
                    if ((uint)e.ErrorCode == 0x800ac472) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// This follows the same pattern as DMin, with a Range first and two object arguments.
        /// </summary>
        public double DMax(Microsoft.Office.Interop.Excel.Range Arg1, object Arg2, object Arg3) {
            Arg1 = (Microsoft.Office.Interop.Excel.Range)Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            uint retries = 10;
            while (true) {
                try {
                    // The (double) cast fails on null, so a null from Resolve throws instead of
                    // being returned.
                    double returnValue = (double)Resolve(wrappedObject.DMax(Arg1, Arg2, Arg3));
                    return returnValue;
                } catch (System.Runtime.InteropServices.COMException e) {
                    if ((uint)e.ErrorCode == 0x800ac472) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The Range is cast back and the two trailing object arguments are unwrapped as they are.
        /// </summary>
        public double DStDev(Microsoft.Office.Interop.Excel.Range Arg1, object Arg2, object Arg3) {
            Arg1 = (Microsoft.Office.Interop.Excel.Range)Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            uint retries = 10;
            while (true) {
                try {
                    // At most ten calls are made. The tenth matching failure is rethrown with its
                    // original stack trace.
                    double returnValue = (double)Resolve(wrappedObject.DStDev(Arg1, Arg2, Arg3));
                    return returnValue;
                } catch (System.Runtime.InteropServices.COMException e) {
                    if ((uint)e.ErrorCode == 0x800ac472) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// The thirty-object-argument shape is the same as in StDev, and the result is unboxed to
        /// double.
        /// </summary>
        public double Var(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30) {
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
            // This budget is local to each call, so concurrent or later calls each get their own
            // ten attempts.
            uint retries = 10;
            while (true) {
                try {
                    // A cast failure after a successful COM call is not retried, which avoids
                    // repeating a call that already returned.
                    double returnValue = (double)Resolve(wrappedObject.Var(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                    return returnValue;
                } catch (System.Runtime.InteropServices.COMException e) {
                    if ((uint)e.ErrorCode == 0x800ac472) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// This follows the Range-taking pattern of DCount.
        /// </summary>
        public double DVar(Microsoft.Office.Interop.Excel.Range Arg1, object Arg2, object Arg3) {
            Arg1 = (Microsoft.Office.Interop.Excel.Range)Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            uint retries = 10;
            while (true) {
                try {
                    // The result is unboxed to double, and null or another type throws without a
                    // retry.
                    double returnValue = (double)Resolve(wrappedObject.DVar(Arg1, Arg2, Arg3));
                    return returnValue;
                } catch (System.Runtime.InteropServices.COMException e) {
                    if ((uint)e.ErrorCode == 0x800ac472) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Arg1 stays object, while Arg2 is a string cast back after Unwrap. That cast passes null
        /// and throws on a non-string.
        /// </summary>
        public string Text(object Arg1, string Arg2) {
            Arg1 = Unwrap(Arg1);
            Arg2 = (string)Unwrap(Arg2);
            uint retries = 10;
            while (true) {
                try {
                    // The string result cast accepts null, as in Dollar.
                    string returnValue = (string)Resolve(wrappedObject.Text(Arg1, Arg2));
                    return returnValue;
                } catch (System.Runtime.InteropServices.COMException e) {
                    if ((uint)e.ErrorCode == 0x800ac472) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// All four arguments are object and so is the return, so no cast appears anywhere. The
        /// only failures are from Unwrap or a COMException.
        /// </summary>
        public object LinEst(object Arg1, object Arg2, object Arg3, object Arg4) {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            uint retries = 10;
            while (true) {
                try {
                    // The Resolve result is returned as it is, whatever its type or shape.
                    object returnValue = Resolve(wrappedObject.LinEst(Arg1, Arg2, Arg3, Arg4));
                    return returnValue;
                } catch (System.Runtime.InteropServices.COMException e) {
                    if ((uint)e.ErrorCode == 0x800ac472) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// This has the same shape as LinEst: four object arguments and an uncast object result.
        /// </summary>
        public object Trend(object Arg1, object Arg2, object Arg3, object Arg4) {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            uint retries = 10;
            while (true) {
                try {
                    // Only the HRESULT checked below triggers a retry. All other COM errors reach
                    // the caller on the first failure.
                    object returnValue = Resolve(wrappedObject.Trend(Arg1, Arg2, Arg3, Arg4));
                    return returnValue;
                } catch (System.Runtime.InteropServices.COMException e) {
                    if ((uint)e.ErrorCode == 0x800ac472) {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    } else {
                        throw;
                    }
                }
            }
        }
}
}
