/*
 * Wraps an ISparkPoints interop object behind the same interface and forwards each of its
 * read-only properties to it. Every getter reads the wrapped object's property, passes the result
 * through Resolve from ExcelBandageBase and casts it back to the interface's type. All reads share
 * one retry loop: a COMException with one specific error code is retried after a 50 ms pause, up
 * to ten attempts in total, and any other exception propagates at once. The target comes in
 * through WrappedObject, which must be assigned before any other member is used.
 */
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    public class BandagedISparkPoints : ExcelBandageBase, ISparkPoints
    {
        /// <summary>
        /// Every member forwards to this object. It stays null until WrappedObject is assigned, and
        /// until then each member throws NullReferenceException, which the retry loops do not
        /// catch.
        /// </summary>
        private ISparkPoints wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast rejects any value that does not implement ISparkPoints with
            // InvalidCastException. A null passes the cast and leaves the wrapper with no target.
            set { wrappedObject = (ISparkPoints)value; }
        }

        public override bool Equals(object obj)
        {
            // The wrapped object decides equality after obj has gone through Unwrap, so another
            // wrapper around the same interop object can compare equal. GetHashCode below uses
            // that same object, which keeps the two consistent.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        public Application Application
        {
            get
            {
                // This is a budget of attempts, not of retries. The first failure leaves 9, and
                // the tenth failure in a row reaches 0 and rethrows. That gives at most 10 calls
                // and 9 pauses of 50 ms, about 450 ms of waiting.
                uint retryNumber = 10;

                retry:
                try
                {
                    // Resolve runs inside the try, so a COMException with the retried code raised
                    // there is retried too. A failed cast raises InvalidCastException, which the
                    // catch does not handle.
                    return (Application)Resolve(wrappedObject.Application);
                }
                catch (COMException ex)
                {
                    // Only this one error code is retried. The bare throw below rethrows every
                    // other COMException with its original stack trace.
                    if (ex.ErrorCode == -2146777998)
                    {
                        retryNumber--;
                        // The check comes after the decrement, so the unsigned counter stops at 0
                        // and never wraps around.
                        if (retryNumber == 0) throw;

                        // This blocks the calling thread for the full 50 ms before the next
                        // attempt.
                        Thread.Sleep(50);
                        goto retry;
                    }

                    throw;
                }
            }
        }

        public XlCreator Creator
        {
            get
            {
                uint retryNumber = 10;

                retry:
                try
                {
                    return (XlCreator)Resolve(wrappedObject.Creator);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        retryNumber--;
                        if (retryNumber == 0) throw;

                        Thread.Sleep(50);
                        goto retry;
                    }

                    throw;
                }
            }
        }

        public object Parent
        {
            get
            {
                uint retryNumber = 10;

                retry:
                try
                {
                    // The interface types Parent as object, so whatever Resolve gives is returned
                    // with no cast.
                    return Resolve(wrappedObject.Parent);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        retryNumber--;
                        if (retryNumber == 0) throw;

                        Thread.Sleep(50);
                        goto retry;
                    }

                    throw;
                }
            }
        }

        public SparkColor Negative
        {
            get
            {
                uint retryNumber = 10;

                retry:
                try
                {
                    // The five colour getters from here on cache nothing. Each read asks the
                    // interop object again and goes through the full retry loop and Resolve.
                    return (SparkColor)Resolve(wrappedObject.Negative);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        retryNumber--;
                        if (retryNumber == 0) throw;

                        Thread.Sleep(50);
                        goto retry;
                    }

                    throw;
                }
            }
        }

        public SparkColor Markers
        {
            get
            {
                uint retryNumber = 10;

                retry:
                try
                {
                    return (SparkColor)Resolve(wrappedObject.Markers);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        retryNumber--;
                        if (retryNumber == 0) throw;

                        Thread.Sleep(50);
                        goto retry;
                    }

                    throw;
                }
            }
        }

        public SparkColor Highpoint
        {
            get
            {
                uint retryNumber = 10;

                retry:
                try
                {
                    return (SparkColor)Resolve(wrappedObject.Highpoint);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        retryNumber--;
                        if (retryNumber == 0) throw;

                        Thread.Sleep(50);
                        goto retry;
                    }

                    throw;
                }
            }
        }

        public SparkColor Lowpoint
        {
            get
            {
                uint retryNumber = 10;

                retry:
                try
                {
                    return (SparkColor)Resolve(wrappedObject.Lowpoint);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        retryNumber--;
                        if (retryNumber == 0) throw;

                        Thread.Sleep(50);
                        goto retry;
                    }

                    throw;
                }
            }
        }

        public SparkColor Firstpoint
        {
            get
            {
                uint retryNumber = 10;

                retry:
                try
                {
                    return (SparkColor)Resolve(wrappedObject.Firstpoint);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        retryNumber--;
                        if (retryNumber == 0) throw;

                        Thread.Sleep(50);
                        goto retry;
                    }

                    throw;
                }
            }
        }

        public SparkColor Lastpoint
        {
            get
            {
                uint retryNumber = 10;

                retry:
                try
                {
                    return (SparkColor)Resolve(wrappedObject.Lastpoint);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        retryNumber--;
                        if (retryNumber == 0) throw;

                        Thread.Sleep(50);
                        goto retry;
                    }

                    throw;
                }
            }
        }
    }
}
