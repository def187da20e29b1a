/*
 * Wraps an Excel Dialog object, forwarding Show and the Application, Creator and Parent properties
 * to it through a retry loop. The loop makes up to ten attempts, sleeping 50 ms between attempts
 * that fail with COMException ErrorCode 0x800AC472, and rethrows any other COMException at once.
 * Show's thirty arguments are unwrapped before the call, and its result is passed through Resolve
 * and cast to bool.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    public class BandagedDialog : ExcelBandageBase, Dialog
    {
        /// <summary>
        /// The wrapped dialog must be assigned through WrappedObject before use, since no member
        /// checks it for null.
        /// </summary>
        private Dialog wrappedObject;
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // A value not implementing Dialog fails the cast with InvalidCastException.
            set { wrappedObject = (Dialog)value; }
        }

        /// <summary>
        /// Equals and GetHashCode both defer to the wrapped dialog, with the compared argument
        /// unwrapped first.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        public bool Show(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            // All thirty arguments are unwrapped in order, one assignment each, before the loop.
            // Retries therefore resend the same values, and the unwrapping is not repeated.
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
            for (uint i = 10; i > 0; i--)
            {
                try
                {
                    // Resolve's result is cast to bool, so it must be a boolean for the cast to
                    // succeed.
                    return (bool)Resolve(wrappedObject.Show(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
                }
                catch (COMException e)
                {
                    // Only this error code leads to a retry; any other COMException leaves Show on
                    // the first attempt.
                    if (e.ErrorCode == unchecked((int)0x800AC472))
                    {
                        if (i <= 1)
                            throw;
                        Thread.Sleep(50);
                    }
                    else
                        throw;
                }
            }
            // Unreachable, because the loop exits only by return or throw. The default here would
            // be false.
            return default;
        }

        /// <summary>
        /// Read-only, with the same retry rules. Creator and Parent below differ only in the
        /// property read and the cast applied.
        /// </summary>
        public Application Application
        {
            get
            {
                for (uint i = 10; i > 0; i--)
                {
                    try
                    {
                        return (Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i <= 1)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
                return null;
            }
        }

        public XlCreator Creator
        {
            get
            {
                for (uint i = 10; i > 0; i--)
                {
                    try
                    {
                        return (XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i <= 1)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
                return default;
            }
        }

        public object Parent
        {
            get
            {
                for (uint i = 10; i > 0; i--)
                {
                    try
                    {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == unchecked((int)0x800AC472))
                        {
                            if (i <= 1)
                                throw;
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
                }
                return null;
            }
        }
    }
}
