/*
 * Wraps an Excel ICustomView interop object so that each of its interface members forwards to it
 * and retries when the call fails with one specific COMException error code. The wrapped instance
 * lives in a single field set through WrappedObject, which the other members all read, so it must
 * be assigned before any of them is used. Each member runs its own loop, allowing up to ten
 * attempts 50 ms apart, stopping at the first success and rethrowing any other error at once.
 * Property results pass through the base class's Resolve before being cast to the interface's
 * return type.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    public class BandagedICustomView : ExcelBandageBase, Microsoft.Office.Interop.Excel.ICustomView
    {
        /// <summary>
        /// The only state of the wrapper; it stays null until WrappedObject is assigned, and every
        /// member below dereferences it.
        /// </summary>
        private Microsoft.Office.Interop.Excel.ICustomView wrappedObject;

        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }

            set
            {
                // The cast throws InvalidCastException if the value does not implement
                // ICustomView; null passes the cast and leaves the field null.
                this.wrappedObject = (Microsoft.Office.Interop.Excel.ICustomView)value;
            }
        }
        /// <summary>
        /// Equality is decided by the wrapped object, not by this wrapper's identity; the argument
        /// goes through Unwrap first.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        /// <summary>
        /// Delegates to the wrapped object so two wrappers around the same object share a hash
        /// code, as hash-based collections require when Equals is overridden.
        /// </summary>
        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Retry pattern used by the members here: with retries at 10, each of the first nine
        /// matching failures sleeps 50 ms and loops, and the tenth decrements retries to 0 and
        /// rethrows, so a call makes at most 10 attempts and waits about 450 ms in total.
        /// </summary>
        public void Show()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Show();
                    // Leaves the loop after the first successful call; without it the void call
                    // would run again forever.
                    break;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    // Only COMExceptions carrying this exact ErrorCode are treated as transient
                    // and retried.
                    if (ex.ErrorCode == -2146777998)
                    {
                        // Pre-decrement: the test runs after the failed attempt, so the counter
                        // reaching 0 means ten attempts have already failed.
                        if (--retries == 0) throw;
                        // Blocks the calling thread; on a UI thread, ten failures can stall it for
                        // roughly 450 ms.
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    // Any other COM error code is rethrown with its original stack on first
                    // occurrence; exceptions that are not COMException are never caught.
                    throw;
                }
            }
        }

        /// <summary>
        /// Same loop as Show; the loop exits right after the wrapped Delete returns, so that call
        /// succeeds at most once per invocation.
        /// </summary>
        public void Delete()
        {
            uint retries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Delete();
                    break;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retries == 0) throw;
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }

        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                // The counter is a local, so each property read starts with a fresh budget of ten
                // attempts and no retry state is shared between calls or threads.
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Creator is an enum value, so it is boxed to object for Resolve and
                        // unboxed back by the cast.
                        return (Microsoft.Office.Interop.Excel.XlCreator)Resolve((object)wrappedObject.Creator);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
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
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Parent is declared as object, so Resolve's result is returned uncast.
                        return Resolve((object)wrappedObject.Parent);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public string Name
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.Name);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public bool PrintSettings
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // PrintSettings arrives as a bool, is boxed for Resolve and unboxed by the
                        // cast, which throws InvalidCastException unless Resolve hands back a
                        // bool.
                        return (bool)Resolve((object)wrappedObject.PrintSettings);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public bool RowColSettings
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Same boxing and unboxing round trip as PrintSettings, for the second
                        // flag.
                        return (bool)Resolve((object)wrappedObject.RowColSettings);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }
    }
}
