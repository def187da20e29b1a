/*
 * Wraps an Excel interop ISparkVerticalAxis and forwards every property to the wrapped COM object.
 * Each read or write that fails with one recognised COM error code is retried up to ten times,
 * sleeping 50 ms between attempts. The wrapped instance is set through WrappedObject. Getters pass
 * the COM value through the inherited Resolve, then cast it when the interface declares an enum,
 * or return it as object for the custom scale values. The scale-type and custom-value pairs all
 * have setters, and each setter assigns directly to the wrapped object inside its own retry loop.
 * Equality and hashing delegate to the wrapped object.
 */
namespace ExcelBandage
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;
    using Microsoft.Office.Interop.Excel;

    public class BandagedISparkVerticalAxis : ExcelBandageBase, ISparkVerticalAxis
    { 
        /// <summary>
        /// The only state on the wrapper, shared by every property; it is null until WrappedObject
        /// is assigned.
        /// </summary>
        private ISparkVerticalAxis wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject;}
            // Casting to ISparkVerticalAxis throws InvalidCastException for incompatible objects,
            // so a wrong type is caught when the object is assigned rather than on first use.
            set { wrappedObject = (ISparkVerticalAxis)value; }
        } 

        /// <summary>
        /// Passing the argument through Unwrap lets the wrapped COM object decide equality against
        /// another wrapper's contents.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Follows the wrapped object so that hashing agrees with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        } 
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                // Local, per-call counter. Ten attempts and nine 50 ms pauses are the most a
                // single read can take before the error reaches the caller.
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // The only error code that causes a retry; any other code takes the else
                        // branch.
                        if (e.ErrorCode == -2146777998)
                        {
                            // Pre-decrement means the check fires after the tenth failure, not the
                            // eleventh: 10 becomes 9 after the first failure, and so on down to 0.
                            if (--retryCount == 0) throw;

                            // A constant pause with no backoff or jitter. All retries wait the
                            // same 50 ms.
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            // Rethrowing with a bare throw keeps the original COMException and its
                            // stack trace for the caller.
                            throw;
                        }
                    }
                }
            }
        }

        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;

                            System.Threading.Thread.Sleep(50);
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
        /// Returned exactly as Resolve yields it, with no cast, matching the interface's object
        /// type.
        /// </summary>
        public object Parent
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;

                            System.Threading.Thread.Sleep(50);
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
        /// Both accessors retry independently, so a read followed by a write can each take up to
        /// ten attempts.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlSparkScale MinScaleType
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        // Resolve's result is cast to XlSparkScale; a cast failure is not a
                        // COMException and bypasses the retry.
                        return (Microsoft.Office.Interop.Excel.XlSparkScale)Resolve(wrappedObject.MinScaleType);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;

                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // The enum value is written directly to the wrapped object.
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.MinScaleType = value;
                        // Returning here is the only way out of the loop on success; otherwise the
                        // assignment would repeat indefinitely.
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;

                            System.Threading.Thread.Sleep(50);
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
        /// Declared as object, so the getter returns Resolve's result uncast and the setter accepts
        /// any value.
        /// </summary>
        public object CustomMinScaleValue
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        // No cast is applied, so any value Resolve produces, including null, is
                        // returned to the caller unchanged.
                        return Resolve(wrappedObject.CustomMinScaleValue);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;

                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // The object is passed to the COM property as given, without Unwrap, and each
            // recognised failure resends the same value.
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        // If the wrapped object rejects the value with an unrecognised COM error,
                        // the exception surfaces on the first attempt.
                        wrappedObject.CustomMinScaleValue = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;

                            System.Threading.Thread.Sleep(50);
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
        /// Same pattern as MinScaleType, applied to the maximum end of the scale.
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlSparkScale MaxScaleType
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.XlSparkScale)Resolve(wrappedObject.MaxScaleType);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;

                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // The write is repeated on each recognised failure, up to ten assignments in total,
            // then the last exception is rethrown.
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.MaxScaleType = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;

                            System.Threading.Thread.Sleep(50);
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
        /// The maximum-side counterpart of CustomMinScaleValue, returned uncast and retried in the
        /// same way.
        /// </summary>
        public object CustomMaxScaleValue
        {
            get
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        return Resolve(wrappedObject.CustomMaxScaleValue);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;

                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            // The setter follows the same ten-attempt pattern, assigning the caller's object
            // directly to the wrapped property.
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        // This assignment is the step that can fail and be repeated; the return
                        // that follows runs only once it succeeds.
                        wrappedObject.CustomMaxScaleValue = value;
                        return;
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) throw;

                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }
    }
}
