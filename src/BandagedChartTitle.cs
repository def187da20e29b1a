/*
 * Wraps an Excel interop ChartTitle so that each of its members is forwarded to the wrapped COM
 * object and retried when the call fails with one specific COMException error code. Every member
 * has the same shape: a local counter starts at 10, the call is attempted, a matching failure
 * decrements the counter and sleeps 50 ms before trying again, and any other COMException or the
 * tenth matching failure is rethrown. Values read back pass through ExcelBandageBase.Resolve
 * before being cast to the interface's declared type, while the arguments of get_Characters first
 * pass through ExcelBandageBase.Unwrap. Equality and hashing are delegated to the wrapped object.
 * WrappedObject must be set before any other member is used, because every member dereferences the
 * field it fills.
 */
using Microsoft.Office.Interop.Excel;
using System.Linq;
using System.Threading.Tasks;

namespace ExcelBandage
{
    /// <summary>
    /// Because the class implements the interop ChartTitle interface, an instance can be handed to
    /// any code that expects a ChartTitle. That code gets the retry behaviour without changing its
    /// calls. The only state is the single wrapped reference; retry counters are locals, so no
    /// member affects another's retry budget.
    /// </summary>
    public class BandagedChartTitle : ExcelBandageBase, ChartTitle
    {
        /// <summary>
        /// Only the WrappedObject setter in this class assigns this field. Until that setter runs,
        /// it holds null, and every member below would throw NullReferenceException on first use;
        /// that exception is not a COMException, so it is not retried.
        /// </summary>
        private ChartTitle wrappedObject;

        /// <summary>
        /// The property is typed as object to match the base-class contract, so callers that only
        /// know ExcelBandageBase can still reach the underlying ChartTitle. The getter returns the
        /// stored reference unchanged.
        /// </summary>
        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                // The cast enforces that only a ChartTitle can be wrapped: any other type raises
                // InvalidCastException here rather than failing later inside a member. A null
                // value passes the cast and leaves the wrapper unusable.
                this.wrappedObject = (ChartTitle)value;
            }
        }

        /// <summary>
        /// Two wrappers, or a wrapper and a raw object, compare equal when the wrapped COM object's
        /// own Equals says so. The argument goes through ExcelBandageBase.Unwrap first, so the
        /// comparison runs against whatever that returns and not against the wrapper instance
        /// itself.
        /// </summary>
        public override bool Equals(object obj)
        {
            // The cast to object makes the call use object.Equals on the COM reference rather than
            // any interface member. This call is made once, with no retry loop, so a COMException
            // here propagates immediately.
            return ((object)wrappedObject).Equals(ExcelBandageBase.Unwrap(obj));
        }

        /// <summary>
        /// The hash comes from the same wrapped object that Equals compares. Two wrappers that
        /// Equals treats as equal because they share one wrapped reference therefore also share a
        /// hash code, which keeps dictionaries and sets consistent with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return ((object)wrappedObject).GetHashCode();
        }

        /// <summary>
        /// Forwards Select to the chart title and returns the result through Resolve without a
        /// cast, because the interface declares the return as object. On a retry the whole Select
        /// call is issued again, so the operation may be requested more than once before it
        /// succeeds.
        /// </summary>
        public object Select()
        {
            // The counter is decremented before it is tested, so 10 allows exactly ten attempts.
            // For example, if the first two attempts fail with the retryable code and the third
            // succeeds, the counter goes 10 to 9 to 8, the thread sleeps twice for 100 ms in
            // total, and the third result is returned.
            uint elapsedTime = 10;
            // The loop has no exit other than a return or a throw. Every path through the catch
            // either continues after a sleep or rethrows, so the loop cannot spin without
            // sleeping.
            while (true)
            {
                try
                {
                    // The try covers both the COM call and ExcelBandageBase.Resolve, so a
                    // retryable COMException raised while resolving the result also triggers
                    // another full attempt.
                    return ExcelBandageBase.Resolve((object)wrappedObject.Select());
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    // Only this exact error code is treated as transient; the comparison is on the
                    // signed ErrorCode value, so it must stay negative to match.
                    if (ex.ErrorCode == -2146777998)
                    {
                        // When the counter reaches zero, the tenth matching failure is rethrown
                        // with its original stack, having slept nine times, or 450 ms in total.
                        // Because the check happens before the decrement could go below zero, the
                        // unsigned counter never wraps around.
                        if (--elapsedTime == 0)
                        {
                            throw;
                        }
                        // The 50 ms pause blocks the calling thread. A caller on a UI thread will
                        // stall for up to 450 ms in the worst case before the final exception
                        // surfaces.
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        // Any other COMException is rethrown on the first occurrence, with no
                        // sleep and no retry, and the bare throw keeps the original stack trace.
                        // Exceptions of other types are not caught at all and leave the loop
                        // directly.
                        throw; // Re-throw
                    }
                } // end try-catch
            } // end while(true)
        }

        /// <summary>
        /// Delete uses the same ten-attempt loop as Select. If a retryable failure arrives after
        /// the deletion has already taken effect on the COM side, the next attempt reissues Delete
        /// against the same reference.
        /// </summary>
        public object Delete()
        {
            // This is a fresh counter, independent of any earlier Select call. A member that
            // exhausted its attempts does not shorten the budget of the next call.
            uint elapsedTime = 10;
            while (true)
            {
                try
                {
                    // Like Select, the object result is returned through Resolve without a cast,
                    // so the caller receives whatever Resolve produces for the COM return value.
                    return ExcelBandageBase.Resolve((object)wrappedObject.Delete());
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--elapsedTime == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        throw; // Re-throw
                    }
                } // end try-catch
            } // end while(true)
        }

        /// <summary>
        /// Read-only here: the interface exposes no setter, so only the getter loop exists.
        /// </summary>
        public Application Application
        {
            get
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        // The cast runs on the result of Resolve and sits inside the try. It
                        // raises InvalidCastException if Resolve yields something other than an
                        // Application. That exception is not a COMException, so it escapes at once
                        // without retry.
                        return (Application)ExcelBandageBase.Resolve(wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
        }

        /// <summary>
        /// The enum value is read through the same retry loop as object-valued members, even though
        /// it is a plain value.
        /// </summary>
        public XlCreator Creator
        {
            get
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        // The unboxing cast to XlCreator needs Resolve to hand back a boxed value
                        // the runtime accepts for that enum. A null result would throw
                        // NullReferenceException rather than InvalidCastException, and neither is
                        // retried.
                        return (XlCreator)ExcelBandageBase.Resolve(wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
        }

        /// <summary>
        /// Parent is declared as object, so, as with Select, no cast is applied and the caller gets
        /// the Resolve result as is.
        /// </summary>
        public object Parent
        {
            get
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        // The explicit (object) cast only changes the static type passed to
                        // Resolve; the value handed over is the same reference the COM property
                        // returned.
                        return ExcelBandageBase.Resolve((object)wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
        }

        /// <summary>
        /// The string cast accepts null, so a null name from Resolve comes back as null. A
        /// non-string result raises InvalidCastException.
        /// </summary>
        public string Name
        {
            get
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        return (string)ExcelBandageBase.Resolve(wrappedObject.Name);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
        }

        /// <summary>
        /// Border, Interior and Fill below all return sub-objects of the title. Each is passed
        /// through Resolve and then cast to its interface type, so whatever Resolve returns must
        /// implement that interface or the getter throws.
        /// </summary>
        public Border Border
        {
            get
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        // A retry here re-reads the Border property from the wrapped title. The
                        // caller only ever sees the object from the attempt that succeeded.
                        return (Border)ExcelBandageBase.Resolve(wrappedObject.Border);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
        }

        /// <summary>
        /// Same retry-and-cast pattern as Border, typed to Interior; read-only because the
        /// interface declares no setter.
        /// </summary>
        public Interior Interior
        {
            get
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        return (Interior)ExcelBandageBase.Resolve(wrappedObject.Interior);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
        }

        /// <summary>
        /// Returns the fill through Resolve cast to ChartFillFormat; a failure to cast escapes the
        /// loop immediately.
        /// </summary>
        public ChartFillFormat Fill
        {
            get
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        return (ChartFillFormat)ExcelBandageBase.Resolve(wrappedObject.Fill);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
        }

        /// <summary>
        /// Caption has both a getter and a setter, and each has its own counter. A set followed by
        /// a get can therefore take up to twenty attempts in total.
        /// </summary>
        public string Caption
        {
            get
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        // The string cast lets a null caption through unchanged.
                        return (string)ExcelBandageBase.Resolve(wrappedObject.Caption);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
            // The value is assigned to the wrapped object exactly as passed, without going through
            // Unwrap. This differs from get_Characters, which unwraps its arguments.
            set
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        // If the assignment fails with the retryable code, the same value is
                        // assigned again on the next pass.
                        wrappedObject.Caption = value;
                        // The explicit return is what leaves the loop after a successful
                        // assignment; without it, the setter would assign again until an exception
                        // occurred.
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
        }

        /// <summary>
        /// Returns the font sub-object through Resolve cast to Font. Later changes made through it
        /// go to whatever object Resolve returned, not through this wrapper's retry loop.
        /// </summary>
        public Font Font
        {
            get
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        return (Font)ExcelBandageBase.Resolve(wrappedObject.Font);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
        }

        /// <summary>
        /// Alignment is typed as object in the interface, so the getter returns the Resolve result
        /// uncast. The setter forwards any object the caller supplies.
        /// </summary>
        public object HorizontalAlignment
        {
            get
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        // The explicit (object) cast only sets the static type passed to Resolve;
                        // the alignment value itself is unchanged.
                        return ExcelBandageBase.Resolve((object)wrappedObject.HorizontalAlignment);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
            // The assigned value is forwarded as given. Any validation of the alignment value
            // happens on the COM side, and a rejection that raises a different COMException code
            // is rethrown without retry.
            set
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        // Each retry reassigns the same caller-supplied object; nothing in this
                        // loop changes the value between attempts.
                        wrappedObject.HorizontalAlignment = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
        }

        /// <summary>
        /// Left, Top, Height and Width are all read as double through an unboxing cast.
        /// </summary>
        public double Left
        {
            get
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        // Unboxing with (double) needs a boxed double exactly. A boxed int or
                        // float from Resolve would raise InvalidCastException, and a null result
                        // would raise NullReferenceException. Neither is retried.
                        return (double)ExcelBandageBase.Resolve(wrappedObject.Left);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
            // The double is boxed when passed to the COM property, and the assignment is retried
            // with the same number on each attempt.
            set
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        // The setter returns no value; success is signalled only by reaching the
                        // following return without an exception.
                        wrappedObject.Left = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
        }

        /// <summary>
        /// Orientation is exposed as object, so callers receive either what Resolve produces or the
        /// exception, with no conversion applied.
        /// </summary>
        public object Orientation
        {
            get
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        // The getter has no cast, so, unlike the numeric properties, it cannot
                        // throw InvalidCastException.
                        return ExcelBandageBase.Resolve((object)wrappedObject.Orientation);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
            // The object assigned is passed through unchanged. The wrapped object decides whether
            // it accepts the value, and only the retryable code leads to another attempt.
            set
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Orientation = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
        }

        /// <summary>
        /// The bool cast is an unboxing cast. A boxed non-bool or a null from Resolve fails outside
        /// the retry logic.
        /// </summary>
        public bool Shadow
        {
            get
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        // A single read that fails with the retryable code on every attempt ends
                        // after ten tries, and the getter returns no default value; the last
                        // exception propagates.
                        return (bool)ExcelBandageBase.Resolve(wrappedObject.Shadow);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
            // Setting Shadow repeats the assignment on each retryable failure. A true or false
            // passed in is never altered by the loop.
            set
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Shadow = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
        }

        /// <summary>
        /// Text is read and written through separate loops, and a null string can be both read back
        /// and assigned without the wrapper treating it specially.
        /// </summary>
        public string Text
        {
            get
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        // The cast to string allows null and fails only on a non-string, non-null
                        // result.
                        return (string)ExcelBandageBase.Resolve(wrappedObject.Text);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
            // The new text is forwarded as given, so any conversion or validation is left entirely
            // to the wrapped object.
            set
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Text = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
        }

        /// <summary>
        /// Top follows the same unboxing rule as Left, so Resolve must yield a boxed double for the
        /// getter to succeed.
        /// </summary>
        public double Top
        {
            get
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        return (double)ExcelBandageBase.Resolve(wrappedObject.Top);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
            // The setter keeps retrying the same coordinate until it succeeds, the counter runs
            // out or a different error occurs.
            set
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Top = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
        }

        /// <summary>
        /// Like HorizontalAlignment, the value is untyped in both directions; the getter returns
        /// Resolve's result without a cast.
        /// </summary>
        public object VerticalAlignment
        {
            get
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        return ExcelBandageBase.Resolve((object)wrappedObject.VerticalAlignment);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
            // Every attempt forwards the caller's object untouched, which keeps repeated
            // assignments identical across retries.
            set
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.VerticalAlignment = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
        }

        /// <summary>
        /// ReadingOrder is read through an unboxing cast to int. A boxed value of any other numeric
        /// type raises InvalidCastException rather than being converted.
        /// </summary>
        public int ReadingOrder
        {
            get
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        return (int)ExcelBandageBase.Resolve(wrappedObject.ReadingOrder);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
            set
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        // The int is boxed on each attempt, and the value assigned is the same
                        // across all retries.
                        wrappedObject.ReadingOrder = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
        }

        /// <summary>
        /// AutoScaleFont is typed as object, so its value is returned uncast and forwarded
        /// unchanged on set, in the same way as the alignment properties.
        /// </summary>
        public object AutoScaleFont
        {
            get
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        return ExcelBandageBase.Resolve((object)wrappedObject.AutoScaleFont);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
            // Each attempt of this setter consumes one of its own ten tries; a failed get just
            // before does not reduce them.
            set
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.AutoScaleFont = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
        }

        /// <summary>
        /// IncludeInLayout uses the same bool unboxing rule as Shadow for reads.
        /// </summary>
        public bool IncludeInLayout
        {
            get
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        return (bool)ExcelBandageBase.Resolve(wrappedObject.IncludeInLayout);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
            // When the assignment hits the retryable code, up to nine further assignments of the
            // same bool are made, each after a 50 ms pause.
            set
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.IncludeInLayout = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
        }

        /// <summary>
        /// Position is an enum, and the getter unboxes the Resolve result to XlChartElementPosition
        /// inside the try.
        /// </summary>
        public XlChartElementPosition Position
        {
            get
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        return (XlChartElementPosition)ExcelBandageBase.Resolve(wrappedObject.Position);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
            // The enum value is assigned directly; the setter does not check it against the enum's
            // defined members.
            set
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Position = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
        }

        /// <summary>
        /// Format is read-only and returns the Resolve result cast to ChartFormat. The cast is
        /// inside the try but outside the COMException filter, so a mismatch escapes on the first
        /// attempt.
        /// </summary>
        public ChartFormat Format
        {
            get
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        return (ChartFormat)ExcelBandageBase.Resolve(wrappedObject.Format);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
        }

        /// <summary>
        /// Height and Width are read-only here, in contrast to Left and Top, so callers cannot
        /// resize the title through this wrapper.
        /// </summary>
        public double Height
        {
            get
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        // As with Left, the (double) unboxing cast requires Resolve to return a
                        // boxed double.
                        return (double)ExcelBandageBase.Resolve(wrappedObject.Height);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
        }

        /// <summary>
        /// Width mirrors Height: one getter loop, an unboxing cast to double, and no setter.
        /// </summary>
        public double Width
        {
            get
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        return (double)ExcelBandageBase.Resolve(wrappedObject.Width);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
        }

        /// <summary>
        /// The four formula properties that follow share one pattern: a string getter cast after
        /// Resolve and a setter that forwards the string unchanged. Each property has its own
        /// independent retry loop.
        /// </summary>
        public string Formula
        {
            get
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        // A null formula string from Resolve passes the cast and is returned as
                        // null.
                        return (string)ExcelBandageBase.Resolve(wrappedObject.Formula);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
            // If the wrapped object rejects the formula with a COMException whose code is not the
            // retryable one, that error reaches the caller on the first attempt.
            set
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Formula = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
        }

        /// <summary>
        /// FormulaR1C1 follows the Formula pattern; the retry logic does not depend on which
        /// reference style the string uses.
        /// </summary>
        public string FormulaR1C1
        {
            get
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        return (string)ExcelBandageBase.Resolve(wrappedObject.FormulaR1C1);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
            set
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        // The same string is reassigned on each retry, so a formula that is
                        // rejected with the retryable code ten times ends in that tenth exception.
                        wrappedObject.FormulaR1C1 = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
        }

        /// <summary>
        /// FormulaLocal goes through the same read-and-write loops as Formula; the string is never
        /// inspected or rewritten here.
        /// </summary>
        public string FormulaLocal
        {
            get
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        return (string)ExcelBandageBase.Resolve(wrappedObject.FormulaLocal);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
            set
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        // The assignment is retried with the same local-style string; the wrapper
                        // applies no locale conversion.
                        wrappedObject.FormulaLocal = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
        }

        /// <summary>
        /// FormulaR1C1Local completes the set of formula properties and uses the same string cast
        /// on read and pass-through on write.
        /// </summary>
        public string FormulaR1C1Local
        {
            get
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        return (string)ExcelBandageBase.Resolve(wrappedObject.FormulaR1C1Local);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
            set
            {
                uint elapsedTime = 10;
                while (true)
                {
                    try
                    {
                        // As with the other setters, a successful assignment is followed directly
                        // by return, which ends the loop.
                        wrappedObject.FormulaR1C1Local = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--elapsedTime == 0)
                            {
                                throw;
                            }
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        else
                        {
                            throw; // Re-throw
                        }
                    } // end try-catch
                } // end while(true)
            }
        }

        /// <summary>
        /// This is the only member here that takes arguments. Both are unwrapped before the COM
        /// call, so wrapper instances can be passed for Start or Length.
        /// </summary>
        public Characters get_Characters(object Start, object Length)
        {
            // Unwrapping happens once, before the loop, so every retry reuses the same unwrapped
            // values and ExcelBandageBase.Unwrap is not called again for each attempt.
            Start = ExcelBandageBase.Unwrap(Start);
            // Length gets the same treatment as Start. Each argument is unwrapped separately, so a
            // wrapped value can be mixed with a raw one.
            Length = ExcelBandageBase.Unwrap(Length);
            // A fresh counter of ten attempts is started only after both arguments are unwrapped.
            // An exception thrown by Unwrap therefore leaves the method before any COM call or
            // retry.
            uint elapsedTime = 10;
            while (true)
            {
                try
                {
                    // The Characters result goes through Resolve and is cast to the Characters
                    // interface. A result that does not implement it raises InvalidCastException,
                    // which escapes the retry loop at once.
                    return (Characters)ExcelBandageBase.Resolve(wrappedObject.get_Characters(Start, Length));
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--elapsedTime == 0)
                        {
                            throw;
                        }
                        // The pause matches every other member: 50 ms per retryable failure, and
                        // at most nine pauses before the tenth failure is rethrown.
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    else
                    {
                        throw; // Re-throw
                    }
                } // end try-catch
            } // end while(true)
        }
    }
}
