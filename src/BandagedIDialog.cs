/*
 * Wraps an Excel IDialog object. Show forwards thirty positional arguments after passing each
 * through Unwrap, and the Application, Creator and Parent getters forward reads. Each call sits in
 * a retry loop that, on a COMException with ErrorCode -2146777998, sleeps 50 ms and tries again,
 * making at most 10 attempts before rethrowing; other errors leave at once. Results pass through
 * Resolve and are cast to the declared type. WrappedObject has to be set before use, as each
 * member reads the private field.
 */
using Microsoft.Vbe.Interop;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.Versioning;
using System.Threading;

namespace ExcelBandage
{
    /// <summary>
    /// Wraps the Excel IDialog interface and exposes every member of it through the bounded retry.
    /// </summary>
    public class BandagedIDialog : ExcelBandageBase, Microsoft.Office.Interop.Excel.IDialog
    {
        /// <summary>
        /// Gets/Sets the thing we are wrapping.
        /// </summary>
        public override object WrappedObject { get { return this.wrappedObject; } set { this.wrappedObject = (Microsoft.Office.Interop.Excel.IDialog)value; } }

        /// <summary>
        /// Holds the wrapped IDialog; the WrappedObject setter's cast into it rejects any other
        /// type with InvalidCastException.
        /// </summary>
        private Microsoft.Office.Interop.Excel.IDialog wrappedObject;

        /// <summary>
        /// Compares by value
        /// </summary>
        public override bool Equals(object obj)
        {
            // Equality is delegated to the wrapped object, compared against obj after Unwrap.
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Hashing defers to the wrapped object so it matches the delegated Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// A class "Entry point"
        /// Show
        /// </summary>
        public bool Show(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            // All thirty arguments are unwrapped up front and in order, including ones the caller
            // leaves unused, so the loop below resends identical values on each attempt.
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
            // Retry counter: 10 attempts at most, with a 50 ms pause before each of the up to nine
            // retries.
            uint tries = 10;
            while (true)
            {
                try
                {
                    // Show's bool is boxed for Resolve and unboxed by the cast, which throws
                    // unless Resolve returns a boxed bool. That exception is not a COMException
                    // and is never retried.
                    return (bool)Resolve((object)wrappedObject.Show(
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
                        Arg30));
                }
                catch (COMException exception)
                {
                    // Only the one ErrorCode earns a retry, and only while the decremented counter
                    // stays above zero.
                    if (exception.ErrorCode == -2146777998 && --tries > 0)
                    {
                        // Sleeps 0x32, that is 50 milliseconds, on the calling thread.
                        System.Threading.Thread.Sleep(0x32);
                        continue;
                    }

                    // Rethrows the COMException unchanged, keeping its stack trace.
                    throw;
                }
            }
        }

        /// <summary>
        /// A class "Entry point"
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The Application getter repeats the 10-attempt loop and casts the Resolve
                        // result to the Excel Application interface.
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998 && --tries > 0)
                        {
                            System.Threading.Thread.Sleep(0x32);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A class "Entry point"
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Creator is boxed for Resolve and then unboxed to XlCreator, which needs
                        // a boxed enum or underlying integer.
                        return (Microsoft.Office.Interop.Excel.XlCreator)Resolve((object)wrappedObject.Creator);
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998 && --tries > 0)
                        {
                            System.Threading.Thread.Sleep(0x32);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A class "Entry point"
        /// </summary>
        public object Parent
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Parent is object-typed, so the value from Resolve is returned as is.
                        return Resolve((object)wrappedObject.Parent);
                    }
                    catch (COMException exception)
                    {
                        if (exception.ErrorCode == -2146777998 && --tries > 0)
                        {
                            System.Threading.Thread.Sleep(0x32);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

    }

}
