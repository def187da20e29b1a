/*
 * Wraps an ISparkline interop object, forwarding its two modify methods and its properties through
 * a retry loop. A COMException with one specific error code is retried after 50 ms, up to ten
 * attempts, and any other exception propagates at once. Method arguments and the Location value go
 * through Unwrap before they reach the interop object. Results come back through Resolve and a
 * cast to the interface's type. The target comes in through WrappedObject and must be assigned
 * before any other member is used.
 */
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    public class BandagedISparkline : ExcelBandageBase, ISparkline
    {
        /// <summary>
        /// Every member forwards to this object. While it is null, each call throws
        /// NullReferenceException, which is not a COMException and so is not retried.
        /// </summary>
        private ISparkline wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            // A value that is not an ISparkline throws InvalidCastException here, and the old
            // target stays in place.
            set { wrappedObject = (ISparkline)value; }
        }

        public override bool Equals(object obj)
        {
            // Equality is delegated to the interop object after obj is unwrapped. GetHashCode
            // below hashes the same object so the two agree.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        public void ModifyLocation(Range Range)
        {
            // Unwrap runs once, before the loop, so every attempt passes the same argument.
            Range = (Range)Unwrap(Range);

            // There are ten attempts in all: nine 50 ms pauses, then the tenth failure with the
            // retried code is rethrown.
            uint retryNumber = 10;

            retry:
            try
            {
                // When the call succeeds, control leaves the try and the method returns. The goto
                // is reached only from the catch.
                wrappedObject.ModifyLocation(Range);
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

        public void ModifySourceData(string Formula)
        {
            // The string goes through Unwrap like the object arguments. The cast back to string
            // throws InvalidCastException if Unwrap returns anything else.
            Formula = (string)Unwrap(Formula);

            uint retryNumber = 10;

            retry:
            try
            {
                wrappedObject.ModifySourceData(Formula);
            }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    retryNumber--;
                    // The count is checked after it is decremented, so the uint stops at 0 and
                    // never wraps.
                    if (retryNumber == 0) throw;

                    Thread.Sleep(50);
                    goto retry;
                }

                throw;
            }
        }

        public Application Application
        {
            get
            {
                uint retryNumber = 10;

                retry:
                try
                {
                    // Each read asks the interop object again. Nothing is stored in the wrapper.
                    return (Application)Resolve(wrappedObject.Application);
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
                    // The property is typed as object, so the result of Resolve is returned
                    // uncast.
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

        public Range Location
        {
            get
            {
                uint retryNumber = 10;

                retry:
                try
                {
                    // The getter passes the live Range through Resolve and casts it to Range. A
                    // different result type throws InvalidCastException, which is not retried.
                    return (Range)Resolve(wrappedObject.Location);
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

            // The assigned Range is unwrapped, like in ModifyLocation, so the interop object never
            // receives a wrapper.
            set
            {
                uint retryNumber = 10;

                retry:
                try
                {
                    // In ModifyLocation, Unwrap runs before the loop. Here it sits inside the try,
                    // so it runs again on every attempt, and a COMException it raises with the
                    // retried code is retried too.
                    wrappedObject.Location = (Range)Unwrap(value);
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

        public string SourceData
        {
            get
            {
                uint retryNumber = 10;

                retry:
                try
                {
                    // A null from Resolve passes the string cast and is returned as null.
                    return (string)Resolve(wrappedObject.SourceData);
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

            set
            {
                uint retryNumber = 10;

                retry:
                try
                {
                    // Unlike ModifySourceData, the setter hands value to the interop object as
                    // given, without Unwrap.
                    wrappedObject.SourceData = value;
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
