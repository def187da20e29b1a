/*
 * Wraps an Excel SoundNote COM object so that every forwarded call and property read is retried
 * when Excel raises one particular COM error code. Each member repeats the same loop: call the
 * wrapped object, pass the returned value through Resolve, and on that error code sleep 50 ms and
 * try again, up to ten attempts. Any other COMException, and the tenth failure, are rethrown
 * unchanged. Equality and hashing are delegated to the wrapped object, so callers compare wrappers
 * by what they wrap.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    public class BandagedSoundNote : ExcelBandageBase, SoundNote
    {
        /// <summary>
        /// Holds the SoundNote that every member forwards to; members dereference it without a null
        /// check, so it must be set before any call.
        /// </summary>
        private SoundNote wrappedObject;
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast throws InvalidCastException for a value that does not implement SoundNote,
            // so a wrong type fails here rather than at the first call.
            set { wrappedObject = (SoundNote)value; }
        }

        /// <summary>
        /// The argument goes through Unwrap before comparison, so a wrapper compares equal to
        /// another wrapper around the same object and, depending on what Unwrap returns, possibly
        /// to the raw COM object.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Taken from the wrapped object so that hashing stays consistent with Equals, which also
        /// compares wrapped objects.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        
        public object Delete()
        {
            // Allows ten attempts in total: each failure on the retried code decrements first, so
            // the tenth failure takes the count from 1 to 0 and rethrows after nine 50 ms waits,
            // about 450 ms of sleeping.
            uint retryCount = 10;
            object result;

            while (true)
            {
                try
                {
                    result = Resolve(wrappedObject.Delete());
                    break;
                }
                catch (COMException ex)
                {
                    // Only this one error code is retried; any other COMException leaves at once
                    // with its original stack trace.
                    if (ex.ErrorCode != unchecked((int)0x800AC472))
                    {
                        throw;
                    }
                    // The decrement happens before the test, so a count of 10 gives ten calls, not
                    // eleven.
                    if (--retryCount == 0)
                    {
                        throw;
                    }
                    // Blocks the calling thread between attempts, so a member can stall its caller
                    // for roughly half a second before the error surfaces.
                    Thread.Sleep(50);
                }
            }

            return result;
        }

        public object Import( string Filename )
        {
            // The file name goes through Unwrap as well, and the result is cast back to string, so
            // Unwrap must hand back a string for a string input or this line throws.
            Filename = (string) Unwrap( Filename );
            uint retryCount = 10;
            object result;

            while (true)
            {
                try
                {
                    // Import is retried with the same unwrapped file name on every attempt, since
                    // it is computed once before the loop.
                    result = Resolve(wrappedObject.Import( Filename ));
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != unchecked((int)0x800AC472))
                    {
                        throw;
                    }
                    if (--retryCount == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                }
            }

            return result;
        }

        public object Play()
        {
            uint retryCount = 10;
            object result;

            while (true)
            {
                try
                {
                    result = Resolve(wrappedObject.Play());
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != unchecked((int)0x800AC472))
                    {
                        throw;
                    }
                    if (--retryCount == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                }
            }

            return result;
        }

        public object Record()
        {
            uint retryCount = 10;
            object result;

            while (true)
            {
                try
                {
                    result = Resolve(wrappedObject.Record());
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != unchecked((int)0x800AC472))
                    {
                        throw;
                    }
                    if (--retryCount == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                }
            }

            return result;
        }

        public Application Application
        {
            get
            {
                uint retryCount = 10;
                Application result;

                while (true)
                {
                    try
                    {
                        // The cast applies to whatever Resolve returns, so that value must still
                        // implement Application or the getter throws InvalidCastException outside
                        // the retry handling.
                        result = (Application) Resolve(wrappedObject.Application);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != unchecked((int)0x800AC472))
                        {
                            throw;
                        }
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }

                return result;
            }
        }

        public XlCreator Creator
        {
            get
            {
                uint retryCount = 10;
                XlCreator result;

                while (true)
                {
                    try
                    {
                        // XlCreator is an enum, so this is an unboxing cast; it succeeds only if
                        // Resolve hands back the boxed enum value.
                        result = (XlCreator) Resolve(wrappedObject.Creator);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != unchecked((int)0x800AC472))
                        {
                            throw;
                        }
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }

                return result;
            }
        }

        public object Parent
        {
            get
            {
                uint retryCount = 10;
                object result;

                while (true)
                {
                    try
                    {
                        // Parent is returned as object after Resolve, with no cast, so callers get
                        // whatever Resolve produces for the parent.
                        result = Resolve(wrappedObject.Parent);
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode != unchecked((int)0x800AC472))
                        {
                            throw;
                        }
                        if (--retryCount == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                    }
                }

                return result;
            }
        }

    }
}
