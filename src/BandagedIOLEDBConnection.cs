/*
 * Wraps an Excel interop IOLEDBConnection so that each call to it is retried when it fails with
 * one particular COM error code. Every interface method and property accessor runs the same loop.
 * It calls the wrapped object inside a try, and on a COMException with that code it sleeps 50 ms
 * and tries again. Once ten attempts are spent, or the exception carries any other code, it
 * rethrows. Getters pass results through ExcelBandageBase.Resolve, and SaveAsODC passes its
 * arguments through ExcelBandageBase.Unwrap. WrappedObject must be set before any other member is
 * used, since every call goes through the field it fills.
 */
using System;
namespace ExcelBandage
{
    /// <summary>
    /// Implements IOLEDBConnection itself, so an instance can be handed to any code that expects
    /// that interface. Each interface member forwards to wrappedObject, and this class keeps no
    /// other state of its own.
    /// </summary>
    public class
    BandagedIOLEDBConnection :
        ExcelBandageBase,
        Microsoft.Office.Interop.Excel.IOLEDBConnection
    {
        /// <summary>
        /// The only field in this class. The WrappedObject setter is the only writer and every
        /// other member reads it. While it is null, each interface member, Equals and GetHashCode
        /// throw NullReferenceException, and that exception is not retried.
        /// </summary>
        private Microsoft.Office.Interop.Excel.IOLEDBConnection wrappedObject;
        /// <summary>
        /// Exposes the wrapped interop object through the base class's object-typed property, so
        /// code that holds only an ExcelBandageBase can reach it or replace it.
        /// </summary>
        public override object
        WrappedObject
        {
            get
            {
                // Returns the stored reference itself; the getter does not pass it through Resolve
                // or Unwrap.
                return wrappedObject;
            }
            set
            {
                // The cast throws InvalidCastException when value does not implement
                // IOLEDBConnection, and in that case the previous wrapped object stays in place. A
                // null value passes the cast and is stored, and later member calls then fail with
                // NullReferenceException.
                wrappedObject = (Microsoft.Office.Interop.Excel.IOLEDBConnection)value;
            }
        }
        /// <summary>
        /// Equality defers to the wrapped object. obj is first passed through
        /// ExcelBandageBase.Unwrap, and the result is handed to wrappedObject.Equals, so the answer
        /// is whatever the wrapped object's own Equals decides.
        /// </summary>
        public override bool
        Equals(object obj)
        {
            // With a null wrappedObject this throws NullReferenceException rather than returning
            // false.
            return
            wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }
        /// <summary>
        /// Takes the hash from the same wrapped object that Equals defers to, so both overrides
        /// rest on the wrapped object's own equality when instances are used as dictionary or set
        /// keys.
        /// </summary>
        public override int
        GetHashCode()
        {
            return
            wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Forwards CancelRefresh under the retry loop that every interface member of this class
        /// repeats. The comments in this method describe that loop step by step, and the later
        /// copies differ only in the call inside the try.
        /// </summary>
        public void
        CancelRefresh()
        {
            // retriesRemaining counts down from 9 to 0, so a call gets ten attempts: the first at
            // 9, then one more after each 50 ms sleep. The for has no condition, so the only ways
            // out are break, return or throw. Value 0 always leads to a throw before the decrement
            // could run again, so the unsigned counter never wraps.
            for (uint retriesRemaining = 9; ; retriesRemaining--)
            {
                try
                {
                    // The wrapped call is the only statement in the try, so the catch examines
                    // only exceptions raised while CancelRefresh runs on the wrapped object.
                    wrappedObject.CancelRefresh();
                }

                catch (System.Runtime.InteropServices.COMException e)
                {
                    // Only this one HRESULT is retried. ExcelErrorCode carries the HRESULT
                    // returned by the COM call, and every other code takes the else branch and
                    // propagates at once. Exceptions that are not COMException are not caught here
                    // at all.
                    if (e.ErrorCode ==
                        -2146777998)
                    {
                        // The tenth matching failure finds the counter at 0 and rethrows. Traced:
                        // failures at 9, 8, … 1 each sleep once, and the failure at 0 throws, so
                        // the caller waits at most 9 × 50 = 450 ms plus the time of the ten calls.
                        if (retriesRemaining == 0)
                        {
                            throw;
                        }
                        else
                        {
                            // Blocks the calling thread for 50 milliseconds before the next
                            // attempt; the wait is the same for every retry, with no growth
                            // between attempts.
                            System.Threading.Thread.Sleep(
                              50);
                            // continue runs the for-iterator, so retriesRemaining drops by one
                            // before the next attempt starts.
                            continue;
                        }
                    }
                    else
                    {
                        // A bare throw rethrows the same COMException object, so the caller sees
                        // the original HRESULT and stack trace rather than a new exception.
                        throw;
                    }
                }

                // Reached only when CancelRefresh returned normally. Without this break the
                // unconditional for would call it again on every pass and never exit.
                break;
            }
        }
        /// <summary>
        /// Forwards MakeConnection with the same loop as CancelRefresh. A normal return ends the
        /// loop at the break. A COMException with another code, or the tenth matching one, reaches
        /// the caller unchanged.
        /// </summary>
        public void
        MakeConnection()
        {
            // Each call starts its own counter at 9, so the retry budget belongs to one invocation
            // and is not shared between calls, threads or members.
            for (uint retriesRemaining = 9; ; retriesRemaining--)
            {
                try
                {
                    // Nothing is passed to the wrapped MakeConnection, so each retry repeats
                    // exactly the same call.
                    wrappedObject.MakeConnection();
                }

                catch (System.Runtime.InteropServices.COMException e)
                {
                    // The same HRESULT literal appears in every member. Changing which error
                    // counts as retryable means editing each copy of this comparison.
                    if (e.ErrorCode ==
                        -2146777998)
                    {
                        // Counter at 0 means ten attempts have failed with the matching code; the
                        // last one is rethrown.
                        if (retriesRemaining == 0)
                        {
                            throw;
                        }
                        else
                        {
                            // Sleeps before retrying. Without the pause, the ten attempts would
                            // run back to back.
                            System.Threading.Thread.Sleep(
                              50);
                            continue;
                        }
                    }
                    else
                    {
                        // Any other COM failure is surfaced on the first attempt, with no sleep.
                        throw;
                    }
                }

                // Exits after a successful MakeConnection. Removing it would make the loop call
                // MakeConnection again after each success.
                break;
            }
        }
        /// <summary>
        /// Forwards Refresh under the shared retry loop. Refresh returns void, so success is
        /// signalled only by reaching the break below with no exception.
        /// </summary>
        public void
        Refresh()
        {
            // Ten attempts at most, numbered by retriesRemaining from 9 down to 0.
            for (uint retriesRemaining = 9; ; retriesRemaining--)
            {
                try
                {
                    // The wrapped Refresh is called again on each retry with no state carried over
                    // between attempts.
                    wrappedObject.Refresh();
                }

                catch (System.Runtime.InteropServices.COMException e)
                {
                    // A matching COMException retries; a non-matching one is rethrown below.
                    if (e.ErrorCode ==
                        -2146777998)
                    {
                        // Budget exhausted: the final matching exception goes to the caller.
                        if (retriesRemaining == 0)
                        {
                            throw;
                        }
                        else
                        {
                            // Fixed 50 ms pause on the calling thread between failed attempts.
                            System.Threading.Thread.Sleep(
                              50);
                            // Moves to the next attempt; the iterator lowers retriesRemaining
                            // first.
                            continue;
                        }
                    }
                    else
                    {
                        // Non-matching COM errors are not retried.
                        throw;
                    }
                }

                // Leaves the loop after Refresh completes.
                break;
            }
        }
        /// <summary>
        /// Unwraps all three arguments once, before the retry loop starts. Every attempt therefore
        /// passes the same unwrapped values, and a failure inside Unwrap is not retried because it
        /// happens outside the try.
        /// </summary>
        public void
        SaveAsODC(string ODCFileName, object Description, object Keywords)
        {
            // The result of Unwrap is cast back to string. If Unwrap returns something that is
            // neither a string nor null, this throws InvalidCastException before any call reaches
            // the wrapped object; null passes the cast.
            ODCFileName = (string)ExcelBandageBase.Unwrap(ODCFileName);
            // Description stays typed as object, so whatever Unwrap returns is forwarded without a
            // cast.
            Description = ExcelBandageBase.Unwrap(Description);
            // Keywords is handled like Description: unwrapped once and forwarded as object.
            Keywords = ExcelBandageBase.Unwrap(Keywords);
            // The loop begins only after all three parameters have been reassigned, so each retry
            // sees the unwrapped values rather than the caller's originals.
            for (uint retriesRemaining = 9; ; retriesRemaining--)
            {
                try
                {
                    // Passes the reassigned parameters, not the caller's original arguments, to
                    // the wrapped SaveAsODC.
                    wrappedObject.SaveAsODC(ODCFileName, Description, Keywords);
                }

                catch (System.Runtime.InteropServices.COMException e)
                {
                    // Retries SaveAsODC on the same HRESULT as every other member.
                    if (e.ErrorCode ==
                        -2146777998)
                    {
                        // After ten matching failures, the save error is rethrown to the caller.
                        if (retriesRemaining == 0)
                        {
                            throw;
                        }
                        else
                        {
                            // Waits 50 ms before calling SaveAsODC again with the same arguments.
                            System.Threading.Thread.Sleep(
                              50);
                            // Continues to the next attempt, lowering the counter by one.
                            continue;
                        }
                    }
                    else
                    {
                        // Other COM failures from SaveAsODC surface immediately.
                        throw;
                    }
                }

                // Ends the loop once SaveAsODC returns without an exception.
                break;
            }
        }
        /// <summary>
        /// Forwards Reconnect with the standard retry loop; it takes no arguments, so nothing is
        /// unwrapped.
        /// </summary>
        public void
        Reconnect()
        {
            // A fresh counter of 9 gives this call up to ten attempts of its own.
            for (uint retriesRemaining = 9; ; retriesRemaining--)
            {
                try
                {
                    // Each attempt calls Reconnect on the wrapped object again.
                    wrappedObject.Reconnect();
                }

                catch (System.Runtime.InteropServices.COMException e)
                {
                    // Only the matching HRESULT leads to another attempt.
                    if (e.ErrorCode ==
                        -2146777998)
                    {
                        if (retriesRemaining == 0)
                        {
                            // No attempts left, so the matching exception is rethrown.
                            throw;
                        }
                        else
                        {
                            // Pauses 50 ms between Reconnect attempts.
                            System.Threading.Thread.Sleep(
                              50);
                            continue;
                        }
                    }
                    else
                    {
                        // Any other COM error from Reconnect is rethrown at once.
                        throw;
                    }
                }

                // Exits after a successful Reconnect; without it Reconnect would be called again
                // and again.
                break;
            }
        }
        /// <summary>
        /// Read-only. The wrapped Application value is passed through Resolve and then cast to
        /// Application. A Resolve result of another type throws InvalidCastException, which is not
        /// a COMException and is therefore not retried.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application
        Application
        {
            get
            {
                // Getters need no break. A successful read leaves through return, so the loop
                // comes round again only after a matching failure.
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // The property read, the Resolve call and the cast are all inside the try.
                        // A matching COMException from any of them triggers a retry, and each
                        // retry reads the property from the wrapped object again.
                        return
                        (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(wrappedObject.Application);
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // Same retryable HRESULT as the methods above.
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Rethrows after the tenth matching failure instead of returning a
                                // value.
                                throw;
                            }
                            else
                            {
                                // Waits 50 ms before rereading Application.
                                System.Threading.Thread.Sleep(
                                  50);
                                continue;
                            }
                        }
                        else
                        {
                            // Other COM errors end the read immediately.
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Read-only. The Resolve result is cast to the XlCreator enum, and an incompatible boxed
        /// value fails the cast without a retry.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator
        Creator
        {
            get
            {
                // Up to ten reads, with 50 ms between matching failures.
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Each attempt reads Creator from the wrapped object again; nothing is
                        // cached in this class.
                        return
                        (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve(wrappedObject.Creator);
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // Matching HRESULT: retry; anything else falls to the rethrow below.
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Counter exhausted, so the read fails with the last matching
                                // exception.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
                                continue;
                            }
                        }
                        else
                        {
                            // Non-matching COM errors propagate on the first read.
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Read-only and typed as object. Resolve's result is returned with no cast, so callers get
        /// whatever object Resolve yields for the wrapped Parent.
        /// </summary>
        public object
        Parent
        {
            get
            {
                // Standard getter loop: return on success, retry only on the matching HRESULT.
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // With no cast here, a non-COM failure can come only from the property
                        // read or from Resolve.
                        return
                        ExcelBandageBase.Resolve(wrappedObject.Parent);
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Tenth matching failure reaches the caller.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
                                continue;
                            }
                        }
                        else
                        {
                            // Other COM failures are not retried.
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Read-only and typed as object, handled like Parent: the Resolve result is returned
        /// uncast.
        /// </summary>
        public object
        ADOConnection
        {
            get
            {
                // Ten attempts at most, as in every getter.
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Rereads ADOConnection from the wrapped object on each attempt.
                        return
                        ExcelBandageBase.Resolve(wrappedObject.ADOConnection);
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Gives up after the tenth matching failure.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
                                continue;
                            }
                        }
                        else
                        {
                            // Rethrows non-matching COM errors without waiting.
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Read-write bool. The getter unboxes the Resolve result to bool, so a null result throws
        /// NullReferenceException and a boxed non-bool throws InvalidCastException. Neither is a
        /// COMException, so neither is retried.
        /// </summary>
        public bool
        BackgroundQuery
        {
            get
            {
                // Getter loop; the return inside the try is its only normal exit.
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Reads, resolves and unboxes in one expression, all covered by the retry.
                        return
                        (bool)ExcelBandageBase.Resolve(wrappedObject.BackgroundQuery);
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Out of attempts: rethrow.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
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
            // The setter assigns value straight to the wrapped property and runs the same retry
            // loop as the void methods, so it does need a break.
            set
            {
                // Separate counter from the getter; a set gets its own ten attempts.
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Each retry repeats the assignment with the same value.
                        wrappedObject.BackgroundQuery = value;
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Assignment failed ten times with the matching code; rethrow.
                                throw;
                            }
                            else
                            {
                                // Pauses 50 ms before assigning again.
                                System.Threading.Thread.Sleep(
                                  50);
                                continue;
                            }
                        }
                        else
                        {
                            // Other COM errors from the assignment surface immediately.
                            throw;
                        }
                    }

                    // Without this break a successful assignment would repeat forever, because the
                    // for has no condition.
                    break;
                }
            }
        }
        /// <summary>
        /// Read-write and typed as object in both directions. The getter returns the Resolve result
        /// uncast.
        /// </summary>
        public object
        CommandText
        {
            get
            {
                // Getter loop for CommandText.
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Every attempt reads CommandText afresh and passes it through Resolve.
                        return
                        ExcelBandageBase.Resolve(wrappedObject.CommandText);
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Rethrows after ten matching failures.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
                                continue;
                            }
                        }
                        else
                        {
                            // Non-matching COM errors end the read.
                            throw;
                        }
                    }
                }
            }
            // The setter forwards value to the wrapped CommandText as given, under the retry loop.
            set
            {
                // Own ten-attempt budget for the assignment.
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        wrappedObject.CommandText = value;
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Final matching failure is rethrown to the caller.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
                                continue;
                            }
                        }
                        else
                        {
                            // Other COM errors from the set are rethrown at once.
                            throw;
                        }
                    }

                    // Stops after the first successful assignment.
                    break;
                }
            }
        }
        /// <summary>
        /// Read-write enum. The getter casts the Resolve result to XlCmdType, and an incompatible
        /// value fails the cast outside the retry.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCmdType
        CommandType
        {
            get
            {
                // Standard getter loop.
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Reread and cast on each attempt.
                        return
                        (Microsoft.Office.Interop.Excel.XlCmdType)ExcelBandageBase.Resolve(wrappedObject.CommandType);
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Ten matching failures exhaust the read.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
                                continue;
                            }
                        }
                        else
                        {
                            // Other COM errors propagate.
                            throw;
                        }
                    }
                }
            }
            // The setter takes an XlCmdType, so only values of that enum type reach the wrapped
            // property from here.
            set
            {
                // Up to ten attempts to assign CommandType.
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        wrappedObject.CommandType = value;
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Gives up after the tenth matching failure.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
                                continue;
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }

                    // Leaves the loop once the assignment succeeds.
                    break;
                }
            }
        }
        /// <summary>
        /// Read-write and typed as object. The getter returns Resolve's result uncast, and the
        /// setter forwards value unchanged.
        /// </summary>
        public object
        Connection
        {
            get
            {
                // Getter loop for Connection.
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Fresh read of Connection on each attempt.
                        return
                        ExcelBandageBase.Resolve(wrappedObject.Connection);
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Rethrows once the counter reaches 0.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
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
            // Setter for Connection under the standard retry loop.
            set
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // The same value object is assigned on every retry.
                        wrappedObject.Connection = value;
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Assignment budget spent; the matching exception propagates.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
                                continue;
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }

                    // Exits after a successful assignment of Connection.
                    break;
                }
            }
        }
        /// <summary>
        /// Read-write bool. The getter unboxes the Resolve result, and the setter assigns directly;
        /// both accessors retry independently.
        /// </summary>
        public bool
        EnableRefresh
        {
            get
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // A null or non-bool result from Resolve fails here and is not retried.
                        return
                        (bool)ExcelBandageBase.Resolve(wrappedObject.EnableRefresh);
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Tenth matching failure of the read is rethrown.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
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
            set
            {
                // Setter loop with its own counter.
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        wrappedObject.EnableRefresh = value;
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Rethrows after ten failed assignments.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
                                continue;
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }

                    // Ends after a successful set of EnableRefresh.
                    break;
                }
            }
        }
        /// <summary>
        /// Read-write and typed as object, with the same shape as Connection: uncast Resolve result
        /// on read, value forwarded as given on write.
        /// </summary>
        public object
        LocalConnection
        {
            get
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Rereads LocalConnection on each attempt.
                        return
                        ExcelBandageBase.Resolve(wrappedObject.LocalConnection);
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Read budget exhausted; rethrow.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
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
            set
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Assigns value directly to the wrapped LocalConnection.
                        wrappedObject.LocalConnection = value;
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Assignment budget exhausted; rethrow.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
                                continue;
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }

                    // Stops after the first successful assignment.
                    break;
                }
            }
        }
        /// <summary>
        /// Read-write bool under the standard get and set retry loops.
        /// </summary>
        public bool
        MaintainConnection
        {
            get
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Unboxes to bool; only COMException from this line leads to a retry.
                        return
                        (bool)ExcelBandageBase.Resolve(wrappedObject.MaintainConnection);
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Rethrows after the tenth matching failure.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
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
            set
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Each retry assigns the same bool again.
                        wrappedObject.MaintainConnection = value;
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
                                continue;
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }

                    // Leaves the setter loop after success.
                    break;
                }
            }
        }
        /// <summary>
        /// Read-only. The Resolve result is unboxed to System.DateTime, so a null or differently
        /// typed result throws and is not retried.
        /// </summary>
        public System.DateTime
        RefreshDate
        {
            get
            {
                // Getter loop; the property has no setter.
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Reads RefreshDate afresh on each attempt.
                        return
                        (System.DateTime)ExcelBandageBase.Resolve(wrappedObject.RefreshDate);
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Tenth matching failure is rethrown.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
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
        /// Read-only bool. Each read queries the wrapped object again and nothing is cached here,
        /// so successive reads can return different values.
        /// </summary>
        public bool
        Refreshing
        {
            get
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Unboxes the Resolve result to bool inside the retry.
                        return
                        (bool)ExcelBandageBase.Resolve(wrappedObject.Refreshing);
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Gives up after ten matching failures.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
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
        /// Read-write bool handled like the other bool properties.
        /// </summary>
        public bool
        RefreshOnFileOpen
        {
            get
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Fresh read and unbox on every attempt.
                        return
                        (bool)ExcelBandageBase.Resolve(wrappedObject.RefreshOnFileOpen);
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Read budget spent; rethrow.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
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
            set
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Assigns value to the wrapped RefreshOnFileOpen on each attempt.
                        wrappedObject.RefreshOnFileOpen = value;
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Assignment budget spent; rethrow.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
                                continue;
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }

                    // Ends the loop after a successful assignment.
                    break;
                }
            }
        }
        /// <summary>
        /// Read-write int. The getter unboxes to int, so a boxed value of another numeric type
        /// throws InvalidCastException rather than being converted.
        /// </summary>
        public int
        RefreshPeriod
        {
            get
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Reread and unbox on each attempt.
                        return
                        (int)ExcelBandageBase.Resolve(wrappedObject.RefreshPeriod);
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Rethrows after ten matching read failures.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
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
            // The setter does no range check of its own; any int is passed to the wrapped
            // property, which decides whether to accept it.
            set
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // The same int is assigned again on each retry.
                        wrappedObject.RefreshPeriod = value;
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Rethrows after ten matching failures of the assignment.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
                                continue;
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }

                    // Leaves the loop once RefreshPeriod is set.
                    break;
                }
            }
        }
        /// <summary>
        /// Read-write enum. The getter casts the Resolve result to XlRobustConnect, and the setter
        /// forwards the enum value as given.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlRobustConnect
        RobustConnect
        {
            get
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // The cast runs inside the try, but only COMException is caught, so a
                        // failed cast surfaces at once.
                        return
                        (Microsoft.Office.Interop.Excel.XlRobustConnect)ExcelBandageBase.Resolve(wrappedObject.RobustConnect);
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Tenth matching failure of the read is rethrown.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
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
            set
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Assigns the XlRobustConnect value on each attempt.
                        wrappedObject.RobustConnect = value;
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Assignment retries exhausted; rethrow.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
                                continue;
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }

                    // Exits after a successful set.
                    break;
                }
            }
        }
        /// <summary>
        /// Read-write bool with the standard retry on both accessors.
        /// </summary>
        public bool
        SavePassword
        {
            get
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Unboxes to bool after Resolve.
                        return
                        (bool)ExcelBandageBase.Resolve(wrappedObject.SavePassword);
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Rethrows once no read attempts remain.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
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
            set
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Assigns the bool directly on each attempt.
                        wrappedObject.SavePassword = value;
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // No assignment attempts remain; rethrow.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
                                continue;
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }

                    // Stops after SavePassword is set.
                    break;
                }
            }
        }
        /// <summary>
        /// Read-write string. The getter's string cast accepts null, so a null result is returned
        /// rather than failing, while a non-string result throws InvalidCastException.
        /// </summary>
        public string
        SourceConnectionFile
        {
            get
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Reread, resolve and cast on each attempt.
                        return
                        (string)ExcelBandageBase.Resolve(wrappedObject.SourceConnectionFile);
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Tenth matching failure of the read is rethrown.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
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
            set
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Forwards the string, including null, to the wrapped property.
                        wrappedObject.SourceConnectionFile = value;
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Assignment budget exhausted; rethrow.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
                                continue;
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }

                    // Ends after a successful assignment.
                    break;
                }
            }
        }
        /// <summary>
        /// Read-write string, handled exactly like SourceConnectionFile.
        /// </summary>
        public string
        SourceDataFile
        {
            get
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // The string cast lets null through and rejects other types without a
                        // retry.
                        return
                        (string)ExcelBandageBase.Resolve(wrappedObject.SourceDataFile);
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Rethrows after ten matching failures.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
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
            set
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Same string value on every retry.
                        wrappedObject.SourceDataFile = value;
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Gives up on the assignment after the tenth matching failure.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
                                continue;
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }

                    // Leaves the loop after success.
                    break;
                }
            }
        }
        /// <summary>
        /// Read-only bool; there is no setter, so only the read is retried.
        /// </summary>
        public bool
        OLAP
        {
            get
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Unboxes the Resolve result to bool on each attempt.
                        return
                        (bool)ExcelBandageBase.Resolve(wrappedObject.OLAP);
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Rethrows after ten matching failures.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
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
        /// Read-write bool under the usual get and set loops.
        /// </summary>
        public bool
        UseLocalConnection
        {
            get
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Fresh read and unbox on every attempt.
                        return
                        (bool)ExcelBandageBase.Resolve(wrappedObject.UseLocalConnection);
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Read budget spent; rethrow.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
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
            set
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Assigns value on each attempt.
                        wrappedObject.UseLocalConnection = value;
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Assignment budget spent; rethrow.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
                                continue;
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }

                    // Exits once UseLocalConnection is set.
                    break;
                }
            }
        }
        /// <summary>
        /// Read-write int. As with RefreshPeriod, the getter unboxes strictly to int and the setter
        /// forwards any int without checking it.
        /// </summary>
        public int
        MaxDrillthroughRecords
        {
            get
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Reread and unbox on each attempt.
                        return
                        (int)ExcelBandageBase.Resolve(wrappedObject.MaxDrillthroughRecords);
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Tenth matching read failure is rethrown.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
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
            set
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // The same int is assigned on every retry.
                        wrappedObject.MaxDrillthroughRecords = value;
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Rethrows after ten matching assignment failures.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
                                continue;
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }

                    // Stops after a successful assignment.
                    break;
                }
            }
        }
        /// <summary>
        /// Read-only bool, queried afresh from the wrapped object on every read with no caching in
        /// this class.
        /// </summary>
        public bool
        IsConnected
        {
            get
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Unboxes to bool inside the retry.
                        return
                        (bool)ExcelBandageBase.Resolve(wrappedObject.IsConnected);
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Rethrows after the tenth matching failure.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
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
        /// Read-write enum. The Resolve result is cast to XlCredentialsMethod on read, and the enum
        /// value is forwarded as given on write.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCredentialsMethod
        ServerCredentialsMethod
        {
            get
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Reread and cast on each attempt.
                        return
                        (Microsoft.Office.Interop.Excel.XlCredentialsMethod)ExcelBandageBase.Resolve(wrappedObject.ServerCredentialsMethod);
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Read budget exhausted; rethrow.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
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
            set
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Assigns the enum value on each attempt.
                        wrappedObject.ServerCredentialsMethod = value;
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Assignment budget exhausted; rethrow.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
                                continue;
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }

                    // Leaves the loop after success.
                    break;
                }
            }
        }
        /// <summary>
        /// Read-write string; the getter's cast returns null unchanged and rejects other types.
        /// </summary>
        public string
        ServerSSOApplicationID
        {
            get
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Fresh read on each attempt.
                        return
                        (string)ExcelBandageBase.Resolve(wrappedObject.ServerSSOApplicationID);
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Tenth matching failure of the read is rethrown.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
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
            set
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Forwards the string as given, including null.
                        wrappedObject.ServerSSOApplicationID = value;
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Rethrows after ten matching assignment failures.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
                                continue;
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }

                    // Ends after a successful set.
                    break;
                }
            }
        }
        /// <summary>
        /// Read-write bool with the standard retrying accessors.
        /// </summary>
        public bool
        AlwaysUseConnectionFile
        {
            get
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Unboxes to bool after Resolve.
                        return
                        (bool)ExcelBandageBase.Resolve(wrappedObject.AlwaysUseConnectionFile);
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Rethrows when no read attempts remain.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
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
            set
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Assigns value on each attempt.
                        wrappedObject.AlwaysUseConnectionFile = value;
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Rethrows when no assignment attempts remain.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
                                continue;
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }

                    // Exits after AlwaysUseConnectionFile is set.
                    break;
                }
            }
        }
        /// <summary>
        /// Read-write bool, same pattern as the other bool properties.
        /// </summary>
        public bool
        ServerFillColor
        {
            get
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Reread and unbox on each attempt.
                        return
                        (bool)ExcelBandageBase.Resolve(wrappedObject.ServerFillColor);
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Tenth matching failure is rethrown.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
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
            set
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Same bool on every retry.
                        wrappedObject.ServerFillColor = value;
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Assignment budget spent; rethrow.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
                                continue;
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }

                    // Stops after success.
                    break;
                }
            }
        }
        /// <summary>
        /// Read-write bool with retrying get and set.
        /// </summary>
        public bool
        ServerFontStyle
        {
            get
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Unboxes the Resolve result to bool.
                        return
                        (bool)ExcelBandageBase.Resolve(wrappedObject.ServerFontStyle);
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Read attempts exhausted; rethrow.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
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
            set
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Assigns value on each attempt.
                        wrappedObject.ServerFontStyle = value;
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Assignment attempts exhausted; rethrow.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
                                continue;
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }

                    // Leaves the loop after a successful set.
                    break;
                }
            }
        }
        /// <summary>
        /// Read-write bool with the standard retry on both accessors.
        /// </summary>
        public bool
        ServerNumberFormat
        {
            get
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Fresh read and unbox on each attempt.
                        return
                        (bool)ExcelBandageBase.Resolve(wrappedObject.ServerNumberFormat);
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Rethrows after ten matching failures.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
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
            set
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Same bool value each retry.
                        wrappedObject.ServerNumberFormat = value;
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Gives up after the tenth matching assignment failure.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
                                continue;
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }

                    // Ends after ServerNumberFormat is set.
                    break;
                }
            }
        }
        /// <summary>
        /// Read-write bool, handled like the other Server bool properties.
        /// </summary>
        public bool
        ServerTextColor
        {
            get
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Reread and unbox on each attempt.
                        return
                        (bool)ExcelBandageBase.Resolve(wrappedObject.ServerTextColor);
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Rethrows once the read budget is spent.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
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
            set
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Assigns value on each attempt.
                        wrappedObject.ServerTextColor = value;
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Rethrows once the assignment budget is spent.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
                                continue;
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }

                    // Exits after success.
                    break;
                }
            }
        }
        /// <summary>
        /// Read-write bool with retrying accessors.
        /// </summary>
        public bool
        RetrieveInOfficeUILang
        {
            get
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Unboxes the Resolve result to bool on each attempt.
                        return
                        (bool)ExcelBandageBase.Resolve(wrappedObject.RetrieveInOfficeUILang);
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Tenth matching read failure is rethrown.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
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
            set
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // The same bool is assigned on every retry.
                        wrappedObject.RetrieveInOfficeUILang = value;
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Assignment budget exhausted; rethrow.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
                                continue;
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }

                    // Leaves the loop after RetrieveInOfficeUILang is set.
                    break;
                }
            }
        }
        /// <summary>
        /// Read-only. The Resolve result is cast to the CalculatedMembers interop type, and a
        /// result of another type throws InvalidCastException without a retry.
        /// </summary>
        public Microsoft.Office.Interop.Excel.CalculatedMembers
        CalculatedMembers
        {
            get
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Rereads CalculatedMembers from the wrapped object on each attempt.
                        return
                        (Microsoft.Office.Interop.Excel.CalculatedMembers)ExcelBandageBase.Resolve(wrappedObject.CalculatedMembers);
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Rethrows after ten matching failures.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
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
        /// Read-write int. The getter unboxes strictly to int, and the setter forwards any int
        /// without checking it.
        /// </summary>
        public int
        LocaleID
        {
            get
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Fresh read and unbox on each attempt.
                        return
                        (int)ExcelBandageBase.Resolve(wrappedObject.LocaleID);
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Read attempts exhausted; rethrow.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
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
            set
            {
                for (uint retriesRemaining = 9; ; retriesRemaining--)
                {
                    try
                    {
                        // Assigns the same int on each retry.
                        wrappedObject.LocaleID = value;
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode ==
                            -2146777998)
                        {
                            if (retriesRemaining == 0)
                            {
                                // Assignment attempts exhausted; rethrow.
                                throw;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(
                                  50);
                                continue;
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }

                    // Without this break the unconditional for would keep assigning LocaleID after
                    // it succeeded.
                    break;
                }
            }
        }
    }
}
