/*
 * Forwards each of these worksheet-function calls to wrappedObject, and every method does it the
 * same way. Each argument passes through Unwrap once. The call is then made on wrappedObject, and
 * its result passes through Resolve before it is returned. Every method except IfError casts that
 * result to double. The call sits in a retry loop that catches COMException: when the error code
 * equals one fixed value, the method sleeps 50 ms and tries again, up to ten attempts in all. Any
 * other COMException, and any other exception type, reaches the caller at once. Each call keeps
 * its own retry counter, so the only state the methods share is wrappedObject.
 */
using System;
using System.Threading;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    public partial class BandagedWorksheetFunction : ExcelBandageBase, WorksheetFunction
    {
        /// <summary>
        /// Passes its seven arguments to wrappedObject.AmorLinc in the same order. Apart from
        /// unwrapping the arguments, resolving the result and retrying, the method adds no logic of
        /// its own.
        /// </summary>
        public double AmorLinc(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7)
        {
            // Every argument is unwrapped once, before the loop, so each retry passes the same
            // unwrapped values and Unwrap does not run again on later attempts.
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            Arg6 = Unwrap(Arg6);
            Arg7 = Unwrap(Arg7);

            // The counter is decremented before it is compared with zero, so a start of 10 allows
            // at most ten calls. Failures one to nine leave values 9 down to 1 and sleep; the
            // tenth failure reaches 0 and rethrows. The unsigned type never wraps, because the
            // loop exits at zero.
            uint retriesLeft = 10;
            // The loop ends only by returning a value or by throwing, and continue is the only way
            // back to its top.
            while (true) {
                try {
                    // The cast from object to double is an unboxing cast. It succeeds only when
                    // Resolve yields a boxed double; otherwise it throws InvalidCastException,
                    // which the catch below does not handle.
                    return (double) Resolve(
                        wrappedObject.AmorLinc(
                            Arg1,
                            Arg2,
                            Arg3,
                            Arg4,
                            Arg5,
                            Arg6,
                            Arg7
                        )
                    );
                } catch (COMException e) {
                    // Only this one error code counts as a reason to retry. Any other COMException
                    // falls through to the rethrow below without using a retry.
                    if (e.ErrorCode == -2146777998) {
                        if (--retriesLeft == 0) {
                            // A bare throw rethrows the original COMException with its stack
                            // trace, instead of wrapping or replacing it.
                            throw;
                        }
                        // Sleep blocks the calling thread for 50 ms before the next attempt. After
                        // nine retried failures the method has waited about 450 ms in total before
                        // it gives up on the tenth.
                        Thread.Sleep(50);
                        continue;
                    }

                    // Reached for a COMException with any other code, which goes straight to the
                    // caller even on the first attempt.
                    throw;
                }
            }
        }

        /// <summary>
        /// Follows the same forwarding pattern with three arguments, each kept in its position when
        /// passed to wrappedObject.Convert.
        /// </summary>
        public double Convert(object Arg1, object Arg2, object Arg3)
        {
            // Unwrap runs outside the try block, so an exception it throws is not handled by the
            // retry logic and leaves the method at once.
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);

            // A fresh budget for each call: retries used up by one call never carry over to the
            // next call on this instance.
            uint retriesLeft = 10;
            while (true) {
                try {
                    return (double) Resolve(
                        wrappedObject.Convert(
                            Arg1,
                            Arg2,
                            Arg3
                        )
                    );
                } catch (COMException e) {
                    // An error with this code costs one unit of the budget; any other code is not
                    // retried.
                    if (e.ErrorCode == -2146777998) {
                        if (--retriesLeft == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        // Goes back to the top of the loop and calls wrappedObject.Convert again
                        // with the same three unwrapped arguments.
                        continue;
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// Passes seven arguments to wrappedObject.AccrInt in the caller's order and returns the
        /// resolved value as a double.
        /// </summary>
        public double AccrInt(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);
            Arg6 = Unwrap(Arg6);
            Arg7 = Unwrap(Arg7);

            // At most ten calls to AccrInt are made. Example: if the first three fail with the
            // retried code and the fourth succeeds, the counter ends at 7 and the fourth result is
            // returned after about 150 ms of sleep.
            uint retriesLeft = 10;
            while (true) {
                try {
                    return (double) Resolve(
                        wrappedObject.AccrInt(
                            Arg1,
                            Arg2,
                            Arg3,
                            Arg4,
                            Arg5,
                            Arg6,
                            Arg7
                        )
                    );
                } catch (COMException e) {
                    // A success on any attempt returns at once, whatever retries remain; only a
                    // failure with this code moves the count down.
                    if (e.ErrorCode == -2146777998) {
                        if (--retriesLeft == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }

                    // Any COMException with a different code ends the method on its first
                    // occurrence.
                    throw;
                }
            }
        }

        /// <summary>
        /// Same pattern for five arguments. The only differences from AccrInt are the number of
        /// slots and the method called on wrappedObject.
        /// </summary>
        public double AccrIntM(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);
            Arg4 = Unwrap(Arg4);
            Arg5 = Unwrap(Arg5);

            // The ten-attempt limit and the 50 ms pause are literal values repeated in every
            // method here. Changing the retry policy means editing each copy.
            uint retriesLeft = 10;
            while (true) {
                try {
                    return (double) Resolve(
                        wrappedObject.AccrIntM(
                            Arg1,
                            Arg2,
                            Arg3,
                            Arg4,
                            Arg5
                        )
                    );
                } catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--retriesLeft == 0) {
                            // With the budget spent, the last COMException is the one the caller
                            // sees, not the earlier failures.
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards three arguments to wrappedObject.WorkDay and returns its resolved result as a
        /// double.
        /// </summary>
        public double WorkDay(object Arg1, object Arg2, object Arg3)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);

            // The local counter makes the retry budget belong to this one call. Concurrent callers
            // on different threads do not share it, though they do share wrappedObject.
            uint retriesLeft = 10;
            while (true) {
                try {
                    return (double) Resolve(
                        wrappedObject.WorkDay(
                            Arg1,
                            Arg2,
                            Arg3
                        )
                    );
                } catch (COMException e) {
                    // The code is compared with ErrorCode, the HRESULT carried by the
                    // COMException. The exception message plays no part in the decision.
                    if (e.ErrorCode == -2146777998) {
                        if (--retriesLeft == 0) {
                            throw;
                        }
                        // The delay is fixed at 50 ms and does not grow between attempts.
                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards three arguments to wrappedObject.NetworkDays, with the same unwrap, resolve and
        /// retry steps as WorkDay.
        /// </summary>
        public double NetworkDays(object Arg1, object Arg2, object Arg3)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);

            uint retriesLeft = 10;
            while (true) {
                try {
                    // Returning from inside try leaves the loop directly. Nothing after the catch
                    // runs on success.
                    return (double) Resolve(
                        wrappedObject.NetworkDays(
                            Arg1,
                            Arg2,
                            Arg3
                        )
                    );
                } catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--retriesLeft == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }

                    // Errors with other codes are rethrown unchanged on the first attempt.
                    throw;
                }
            }
        }

        /// <summary>
        /// Takes all thirty positional slots. Each one is unwrapped and forwarded whether or not
        /// the caller filled it, so unused slots reach wrappedObject.Gcd as whatever Unwrap returns
        /// for them.
        /// </summary>
        public double Gcd(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            // The thirty unwrap steps are independent of each other. Their order matters only if
            // Unwrap has side effects, and it runs in argument order from 1 to 30.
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

            // Every attempt resends all thirty unwrapped arguments. A failed attempt changes none
            // of them before the retry.
            uint retriesLeft = 10;
            while (true) {
                try {
                    return (double) Resolve(
                        wrappedObject.Gcd(
                            Arg1,
                            Arg2,
                            Arg3,
                            Arg4,
                            Arg5,
                            Arg6,
                            Arg7,
                            Arg8,
                            Arg9,
                            Arg10,
                            Arg11,
                            Arg12,
                            Arg13,
                            Arg14,
                            Arg15,
                            Arg16,
                            Arg17,
                            Arg18,
                            Arg19,
                            Arg20,
                            Arg21,
                            Arg22,
                            Arg23,
                            Arg24,
                            Arg25,
                            Arg26,
                            Arg27,
                            Arg28,
                            Arg29,
                            Arg30
                        )
                    );
                } catch (COMException e) {
                    // The same single code triggers a retry here as in every other method of this
                    // class.
                    if (e.ErrorCode == -2146777998) {
                        if (--retriesLeft == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// Same thirty-slot shape as Gcd, forwarded to wrappedObject.MultiNomial.
        /// </summary>
        public double MultiNomial(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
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

            // Up to ten attempts with nine 50 ms pauses between them, the same budget as every
            // other method here.
            uint retriesLeft = 10;
            while (true) {
                try {
                    return (double) Resolve(
                        wrappedObject.MultiNomial(
                            Arg1,
                            Arg2,
                            Arg3,
                            Arg4,
                            Arg5,
                            Arg6,
                            Arg7,
                            Arg8,
                            Arg9,
                            Arg10,
                            Arg11,
                            Arg12,
                            Arg13,
                            Arg14,
                            Arg15,
                            Arg16,
                            Arg17,
                            Arg18,
                            Arg19,
                            Arg20,
                            Arg21,
                            Arg22,
                            Arg23,
                            Arg24,
                            Arg25,
                            Arg26,
                            Arg27,
                            Arg28,
                            Arg29,
                            Arg30
                        )
                    );
                } catch (COMException e) {
                    // A COMException with this code on the tenth attempt is rethrown. Earlier ones
                    // lead to a pause and another call.
                    if (e.ErrorCode == -2146777998) {
                        if (--retriesLeft == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// Same thirty-slot shape again, forwarded to wrappedObject.Lcm with every argument in its
        /// original position.
        /// </summary>
        public double Lcm(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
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

            // The counter cannot go below zero: the method throws the moment the decrement yields
            // 0.
            uint retriesLeft = 10;
            while (true) {
                try {
                    return (double) Resolve(
                        wrappedObject.Lcm(
                            Arg1,
                            Arg2,
                            Arg3,
                            Arg4,
                            Arg5,
                            Arg6,
                            Arg7,
                            Arg8,
                            Arg9,
                            Arg10,
                            Arg11,
                            Arg12,
                            Arg13,
                            Arg14,
                            Arg15,
                            Arg16,
                            Arg17,
                            Arg18,
                            Arg19,
                            Arg20,
                            Arg21,
                            Arg22,
                            Arg23,
                            Arg24,
                            Arg25,
                            Arg26,
                            Arg27,
                            Arg28,
                            Arg29,
                            Arg30
                        )
                    );
                } catch (COMException e) {
                    // Only COMException is caught. Exceptions of other types thrown by
                    // wrappedObject.Lcm or by Resolve pass straight through.
                    if (e.ErrorCode == -2146777998) {
                        if (--retriesLeft == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards two arguments to wrappedObject.FVSchedule and returns the resolved result as a
        /// double.
        /// </summary>
        public double FVSchedule(object Arg1, object Arg2)
        {
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);

            uint retriesLeft = 10;
            while (true) {
                try {
                    // The double cast applies to Resolve's return value, not to the raw value from
                    // wrappedObject.FVSchedule.
                    return (double) Resolve(
                        wrappedObject.FVSchedule(
                            Arg1,
                            Arg2
                        )
                    );
                } catch (COMException e) {
                    if (e.ErrorCode == -2146777998) {
                        if (--retriesLeft == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }

                    // A COMException with another code is rethrown on the spot, so only the one
                    // checked code leads to a pause.
                    throw;
                }
            }
        }

        /// <summary>
        /// The first two parameters are typed Range, while the other twenty-seven are object, for
        /// twenty-nine slots in all.
        /// </summary>
        public double SumIfs(Range Arg1, Range Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29)
        {
            // Unwrap returns object, so its result is cast back to Range to fit the typed
            // parameter. The cast throws InvalidCastException if Unwrap returns some other type,
            // and that happens before the retry loop starts.
            Arg1 = (Range) Unwrap(Arg1);
            Arg2 = (Range) Unwrap(Arg2);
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

            // The retry handling is the same as in the object-only methods. Range-typed arguments
            // change only the unwrapping step above.
            uint retriesLeft = 10;
            while (true) {
                try {
                    return (double) Resolve(
                        wrappedObject.SumIfs(
                            Arg1,
                            Arg2,
                            Arg3,
                            Arg4,
                            Arg5,
                            Arg6,
                            Arg7,
                            Arg8,
                            Arg9,
                            Arg10,
                            Arg11,
                            Arg12,
                            Arg13,
                            Arg14,
                            Arg15,
                            Arg16,
                            Arg17,
                            Arg18,
                            Arg19,
                            Arg20,
                            Arg21,
                            Arg22,
                            Arg23,
                            Arg24,
                            Arg25,
                            Arg26,
                            Arg27,
                            Arg28,
                            Arg29
                        )
                    );
                } catch (COMException e) {
                    // Only this code is retried. A sum call that fails with any other COMException
                    // is not attempted again.
                    if (e.ErrorCode == -2146777998) {
                        if (--retriesLeft == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// Only the first parameter is typed Range. The remaining twenty-nine are object, giving
        /// thirty slots, one more than SumIfs.
        /// </summary>
        public double CountIfs(Range Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            // The cast back to Range is needed because the parameter keeps its declared type. A
            // non-Range result from Unwrap throws at this step.
            Arg1 = (Range) Unwrap(Arg1);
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

            // The retry budget starts at 10 again here and is not shared with any other method on
            // this instance.
            uint retriesLeft = 10;
            while (true) {
                try {
                    return (double) Resolve(
                        wrappedObject.CountIfs(
                            Arg1,
                            Arg2,
                            Arg3,
                            Arg4,
                            Arg5,
                            Arg6,
                            Arg7,
                            Arg8,
                            Arg9,
                            Arg10,
                            Arg11,
                            Arg12,
                            Arg13,
                            Arg14,
                            Arg15,
                            Arg16,
                            Arg17,
                            Arg18,
                            Arg19,
                            Arg20,
                            Arg21,
                            Arg22,
                            Arg23,
                            Arg24,
                            Arg25,
                            Arg26,
                            Arg27,
                            Arg28,
                            Arg29,
                            Arg30
                        )
                    );
                } catch (COMException e) {
                    // A COMException with this code leads to another try until the tenth attempt,
                    // which rethrows.
                    if (e.ErrorCode == -2146777998) {
                        if (--retriesLeft == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// Takes a Range followed by two object arguments and forwards all three in order to
        /// wrappedObject.AverageIf.
        /// </summary>
        public double AverageIf(Range Arg1, object Arg2, object Arg3)
        {
            // Only Arg1 needs the cast back to Range. Arg2 and Arg3 stay object after unwrapping.
            Arg1 = (Range) Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);
            Arg3 = Unwrap(Arg3);

            uint retriesLeft = 10;
            while (true) {
                try {
                    return (double) Resolve(
                        wrappedObject.AverageIf(
                            Arg1,
                            Arg2,
                            Arg3
                        )
                    );
                } catch (COMException e) {
                    // A COMException with this code triggers a 50 ms pause and another attempt
                    // while budget remains.
                    if (e.ErrorCode == -2146777998) {
                        if (--retriesLeft == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// Same twenty-nine-slot shape as SumIfs, with two Range parameters first, forwarded to
        /// wrappedObject.AverageIfs.
        /// </summary>
        public double AverageIfs(Range Arg1, Range Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29)
        {
            // Both Range-typed arguments are cast back after unwrapping. Either cast can throw
            // before any call to wrappedObject is made.
            Arg1 = (Range) Unwrap(Arg1);
            Arg2 = (Range) Unwrap(Arg2);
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

            // All twenty-nine unwrapped values are reused unchanged on every attempt.
            uint retriesLeft = 10;
            while (true) {
                try {
                    return (double) Resolve(
                        wrappedObject.AverageIfs(
                            Arg1,
                            Arg2,
                            Arg3,
                            Arg4,
                            Arg5,
                            Arg6,
                            Arg7,
                            Arg8,
                            Arg9,
                            Arg10,
                            Arg11,
                            Arg12,
                            Arg13,
                            Arg14,
                            Arg15,
                            Arg16,
                            Arg17,
                            Arg18,
                            Arg19,
                            Arg20,
                            Arg21,
                            Arg22,
                            Arg23,
                            Arg24,
                            Arg25,
                            Arg26,
                            Arg27,
                            Arg28,
                            Arg29
                        )
                    );
                } catch (COMException e) {
                    // Only this code leads to a retry; other COMException codes end the call at
                    // once.
                    if (e.ErrorCode == -2146777998) {
                        if (--retriesLeft == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// Unlike every other method here, this one returns Resolve's result as object with no
        /// cast, so whatever type Resolve produces reaches the caller unchanged.
        /// </summary>
        public object IfError(object Arg1, object Arg2)
        {
            // Both arguments are unwrapped before any attempt, as in the other methods.
            Arg1 = Unwrap(Arg1);
            Arg2 = Unwrap(Arg2);

            uint retriesLeft = 10;
            while (true) {
                try {
                    // No cast means no InvalidCastException is possible at this step, whatever
                    // Resolve returns.
                    return Resolve(
                        wrappedObject.IfError(
                            Arg1,
                            Arg2
                        )
                    );
                } catch (COMException e) {
                    // The retry rule is the same as in the double-returning methods: ten attempts,
                    // a 50 ms pause between them, and only this one code retried.
                    if (e.ErrorCode == -2146777998) {
                        if (--retriesLeft == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }

                    // Any other COMException, or the one from the tenth failed attempt above,
                    // leaves this method unchanged.
                    throw;
                }
            }
        }
    }
}
