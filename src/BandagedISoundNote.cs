/*
 * Wraps an Excel ISoundNote so that its members forward to a held COM object, retrying calls that
 * fail with one particular COM error code. Each method and property getter runs the same loop: it
 * calls the wrapped member, passes the result through ExcelBandageBase.Resolve, and on a
 * COMException carrying that code sleeps 50 ms and tries again, up to ten attempts in total. Any
 * other exception, or the tenth matching failure, is rethrown unchanged. Equality and hashing
 * defer to the wrapped object.
 */
using System;
using System.Threading;
using System.Runtime.InteropServices;

namespace ExcelBandage
{
    public class BandagedISoundNote : ExcelBandageBase, Microsoft.Office.Interop.Excel.ISoundNote
    {
        /// <summary>
        /// Every member reads this field on each attempt, so it must be assigned through
        /// WrappedObject before any call.
        /// </summary>
        Microsoft.Office.Interop.Excel.ISoundNote wrappedObject;
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast throws InvalidCastException for a non-null value that does not implement
            // ISoundNote, so a wrong object fails here rather than at its first forwarded call.
            set { wrappedObject = (Microsoft.Office.Interop.Excel.ISoundNote)value; }
        }

        /// <summary>
        /// Compares the wrapped object with whatever Unwrap returns for obj, so equality follows
        /// the wrapped object rather than this wrapper's identity.
        /// </summary>
        public override bool Equals(object obj) { return
        (wrappedObject.Equals(ExcelBandageBase.Unwrap(obj))) ; }

        /// <summary>
        /// Delegates to the wrapped object, matching Equals so that objects equal under Equals also
        /// share a hash code.
        /// </summary>
        public override int GetHashCode() { return
        (wrappedObject.GetHashCode()) ; }

        public object Delete()
        {
            // Counts down once per matching failure: 9, 8, … 0, so there are ten attempts and nine
            // 50 ms pauses (about 450 ms of waiting) before giving up. Because the throw happens
            // at zero, the uint never wraps.
            uint retriesAllowed = 10;
            object returnObject;
            for (;;)
            {
                try
                {
                    // Resolve is applied only to a successful result, and only success reaches the
                    // break below.
                    returnObject = ExcelBandageBase.Resolve(( wrappedObject.Delete()));
                }
                catch (System.Runtime.InteropServices.COMException __exception)
                {
                    // Only this one error code is retried. A COMException with any other code, and
                    // every non-COM exception, leaves at once.
                    if (__exception.ErrorCode == -2146777998)
                    {
                        // The bare throw rethrows the last failure with its original stack trace
                        // once attempts run out.
                        if (--retriesAllowed == 0) { throw; }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                // Reached only after a successful call, which guarantees that returnObject is
                // assigned before the return.
                break;
            }
            return returnObject;
        }

        public object Import(string Filename)
        {
            // Unwrapped once before the loop, so every retry passes the same value. The cast
            // throws if Unwrap yields something other than a string, and that exception is not
            // retried.
            Filename = ((string)ExcelBandageBase.Unwrap( Filename));
            uint retriesAllowed = 10;
            object returnObject;
            for (;;)
            {
                try
                {
                    returnObject = ExcelBandageBase.Resolve(( wrappedObject.Import(Filename)));
                }
                catch (System.Runtime.InteropServices.COMException __exception)
                {
                    if (__exception.ErrorCode == -2146777998)
                    {
                        if (--retriesAllowed == 0) { throw; }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnObject;
        }

        public object Play()
        {
            uint retriesAllowed = 10;
            object returnObject;
            for (;;)
            {
                try
                {
                    // Play uses the same retry rules as Delete. Only the forwarded call differs.
                    returnObject = ExcelBandageBase.Resolve(( wrappedObject.Play()));
                }
                catch (System.Runtime.InteropServices.COMException __exception)
                {
                    if (__exception.ErrorCode == -2146777998)
                    {
                        if (--retriesAllowed == 0) { throw; }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnObject;
        }

        public object Record()
        {
            uint retriesAllowed = 10;
            object returnObject;
            for (;;)
            {
                try
                {
                    // Record follows the same ten-attempt, 50 ms loop.
                    returnObject = ExcelBandageBase.Resolve(( wrappedObject.Record()));
                }
                catch (System.Runtime.InteropServices.COMException __exception)
                {
                    if (__exception.ErrorCode == -2146777998)
                    {
                        if (--retriesAllowed == 0) { throw; }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnObject;
        }

        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
            uint retriesAllowed = 10;
            Microsoft.Office.Interop.Excel.Application returnObject;
            for (;;)
            {
                try
                {
                    // The cast runs inside the try, but an InvalidCastException is not a
                    // COMException, so a type mismatch escapes immediately without retrying.
                    returnObject = ( Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(wrappedObject.Application);
                }
                catch (System.Runtime.InteropServices.COMException __exception)
                {
                    if (__exception.ErrorCode == -2146777998)
                    {
                        if (--retriesAllowed == 0) { throw; }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnObject;
            }
        }

        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
            uint retriesAllowed = 10;
            Microsoft.Office.Interop.Excel.XlCreator returnObject;
            for (;;)
            {
                try
                {
                    // Unboxing succeeds only if Resolve returns a boxed value compatible with
                    // XlCreator. Otherwise InvalidCastException propagates without retry.
                    returnObject = ( Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve((wrappedObject.Creator));
                }
                catch (System.Runtime.InteropServices.COMException __exception)
                {
                    if (__exception.ErrorCode == -2146777998)
                    {
                        if (--retriesAllowed == 0) { throw; }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnObject;
            }
        }

        public object Parent
        {
            get
            {
            uint retriesAllowed = 10;
            object returnObject;
            for (;;)
            {
                try
                {
                    // No cast is applied, so whatever Resolve yields is handed to the caller as a
                    // plain object.
                    returnObject = ExcelBandageBase.Resolve(( wrappedObject.Parent));
                }
                catch (System.Runtime.InteropServices.COMException __exception)
                {
                    if (__exception.ErrorCode == -2146777998)
                    {
                        if (--retriesAllowed == 0) { throw; }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
            return returnObject;
            }
        }
    }
}
