/*
 * Wraps an Excel smart-tag options COM object so that each property read or write is forwarded to
 * it and retried when the call fails with one particular COM error code. The wrapped interface is
 * held in a single field that the base class reaches through WrappedObject. That field must be
 * assigned before any other member is used, because every member dereferences it without a check.
 * Reads pass the raw result through Resolve and then cast it to the declared type, while writes
 * hand the value straight to the wrapped object. Each accessor runs its own bounded loop of up to
 * ten calls with a 50 ms sleep between them, and any other failure surfaces at once.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace ExcelBandage
{
    public class BandagedISmartTagOptions : ExcelBandageBase, ISmartTagOptions
    {
        /// <summary>
        /// This is the wrapper's only state. It stays null until WrappedObject is assigned, and
        /// until then every member below would fail with NullReferenceException.
        /// </summary>
        ISmartTagOptions wrappedObject;

        public override object WrappedObject
        {
            get => wrappedObject;
            // The cast throws InvalidCastException for a non-null value that doesn't implement
            // ISmartTagOptions, so a wrong object is rejected at assignment rather than on first
            // use; null passes the cast.
            set => wrappedObject = (ISmartTagOptions) value;
        }

        /// <summary>
        /// The argument goes through Unwrap first, so it is matched by the wrapped object's own
        /// Equals rather than by reference to this wrapper.
        /// </summary>
        public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));

        /// <summary>
        /// Hashing the wrapped object keeps GetHashCode consistent with Equals, which also decides
        /// on the wrapped object.
        /// </summary>
        public override int GetHashCode() => wrappedObject.GetHashCode();

        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                // This is a budget of ten calls: each matching failure subtracts one, and at zero
                // the exception is rethrown. Failures one to nine leave 9 down to 1 and sleep 50
                // ms each, and the tenth leaves 0 and throws. A lasting error therefore costs ten
                // calls and about 450 ms of sleeping.
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Application) Resolve(wrappedObject.Application);
                    }
                    catch (COMException e)
                    {
                        // Only this one code is retried. A COMException with any other code falls
                        // to the rethrow below, and exceptions of other types are not caught at
                        // all.
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        // throw; rethrows with the original stack trace intact.
                        throw;
                    }
                }
            }
        }

        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        // Creator is an enum, so the resolved result is cast back to XlCreator. A
                        // result of another type makes the cast throw InvalidCastException, which
                        // is not retried.
                        return (Microsoft.Office.Interop.Excel.XlCreator) Resolve( wrappedObject.Creator);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public object Parent
        {
            get
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        return Resolve( wrappedObject.Parent);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// The getter and setter each carry their own retry budget, so a read followed by a write
        /// may make up to twenty calls in all.
        /// </summary>
        public XlSmartTagDisplayMode DisplaySmartTags
        {
            get
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        return (XlSmartTagDisplayMode) Resolve( wrappedObject.DisplaySmartTags);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        // The value goes to the wrapped object as given, with no Unwrap. On a
                        // retry the same value is written again.
                        wrappedObject.DisplaySmartTags = value;
                        // return is the only way out of the endless loop after a successful write;
                        // without it the setter would keep writing.
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public bool EmbedSmartTags
        {
            get
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        return (bool) Resolve( wrappedObject.EmbedSmartTags);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
            set
            {
                uint attempts = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.EmbedSmartTags = value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998) // 0x800AC472
                        {
                            attempts -= 1;
                            if (attempts == 0)
                                throw;

                            // wait a bit and try again
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
    }
}
