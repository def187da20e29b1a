/*
 * Wraps an Excel ICharacters object and gives each method and property its own retry loop around
 * the wrapped call. Method arguments pass through Unwrap first, and returned values pass through
 * Resolve and are cast to the declared type. A COMException with ErrorCode -2146777998 causes a 50
 * ms sleep and another attempt, up to 10 attempts in total, and anything else is rethrown at once.
 * The three settable properties, Caption, Text and PhoneticCharacters, run the same loop around
 * the assignment but pass value on without Unwrap. WrappedObject must be set first, because each
 * member reads the private field.
 */
using Microsoft.Vbe.Interop;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.Versioning;
using System.Threading;

namespace ExcelBandage
{
    /// <summary>
    /// Implements only the Excel ICharacters interface; unlike the collection wrappers it has no
    /// enumerator.
    /// </summary>
    public class BandagedICharacters : ExcelBandageBase, Microsoft.Office.Interop.Excel.ICharacters
    {
        /// <summary>
        /// Gets/Sets the thing we are wrapping.
        /// </summary>
        public override object WrappedObject { get { return this.wrappedObject; } set { this.wrappedObject = (Microsoft.Office.Interop.Excel.ICharacters)value; } }

        /// <summary>
        /// Backing field set through the WrappedObject setter, whose cast throws
        /// InvalidCastException for anything that is not an ICharacters.
        /// </summary>
        private Microsoft.Office.Interop.Excel.ICharacters wrappedObject;

        /// <summary>
        /// Compares by value
        /// </summary>
        public override bool Equals(object obj)
        {
            // Equality is the wrapped object's Equals applied to the unwrapped argument; it throws
            // NullReferenceException while no object is wrapped.
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Hash comes from the wrapped object, which keeps it consistent with the delegated Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// A class "Entry point"
        /// Delete
        /// </summary>
        public object Delete()
        {
            // Ten attempts at most: the pre-decrement in the catch reaches 0 on the tenth matching
            // failure, which is then rethrown.
            uint tries = 10;
            while (true)
            {
                try
                {
                    // Delete's result is boxed to object for Resolve and returned as object, with
                    // no cast afterwards.
                    return Resolve((object)wrappedObject.Delete());
                }
                catch (COMException exception)
                {
                    // Any COMException with a different ErrorCode skips the retry and falls
                    // through to the rethrow.
                    if (exception.ErrorCode == -2146777998 && --tries > 0)
                    {
                        // Waits 50 ms (0x32) on the current thread before the next attempt.
                        System.Threading.Thread.Sleep(0x32);
                        continue;
                    }

                    // Rethrows with the original stack trace once retries run out or the error is
                    // not the retried one.
                    throw;
                }
            }
        }

        /// <summary>
        /// A class "Entry point"
        /// Insert
        /// </summary>
        public object Insert(string String)
        {
            // The parameter named String is unwrapped and cast back to string once, so each retry
            // resends the same text; the cast throws if Unwrap yields a non-string.
            String = (string)Unwrap(String);
            uint tries = 10;
            while (true)
            {
                try
                {
                    // Insert's result goes through Resolve and is returned as object.
                    return Resolve((object)wrappedObject.Insert(
                        String));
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
                        // The Application getter uses the same bounded retry, and its result is
                        // cast to the Excel Application interface after Resolve.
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
                        // Unboxing cast: Resolve must return a boxed XlCreator or its underlying
                        // integer, or the cast throws outside the retry.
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
                        // Parent comes back as object straight from Resolve.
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

        /// <summary>
        /// A class "Entry point"
        /// Caption
        /// </summary>
        public string Caption
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The string cast accepts a string or null from Resolve and throws
                        // InvalidCastException for anything else.
                        return (string)Resolve(wrappedObject.Caption);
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
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // value is assigned as given, with no Unwrap, and the same value is
                        // reassigned on each retry.
                        wrappedObject.Caption = value;
                        // The explicit return is what leaves the infinite loop after a successful
                        // assignment; without it the setter would assign again forever.
                        return;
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
        public int Count
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Count is boxed for Resolve and unboxed to int, so Resolve must return a
                        // boxed int.
                        return (int)Resolve((object)wrappedObject.Count);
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
        /// Font
        /// </summary>
        public Microsoft.Office.Interop.Excel.Font Font
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Font is read through Resolve and cast to the Excel Font interface, so
                        // callers receive whatever Resolve returns, provided it implements Font.
                        return (Microsoft.Office.Interop.Excel.Font)Resolve(wrappedObject.Font);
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
        /// Text
        /// </summary>
        public string Text
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The Text getter follows the same pattern as Caption: Resolve, then a
                        // string cast that allows null.
                        return (string)Resolve(wrappedObject.Text);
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
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // Like Caption's setter, this assigns value unwrapped and retries the
                        // assignment only on the one ErrorCode.
                        wrappedObject.Text = value;
                        return;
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
        public string PhoneticCharacters
        {
            get
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // PhoneticCharacters is read through Resolve and cast to string, with the
                        // usual 10-attempt budget.
                        return (string)Resolve(wrappedObject.PhoneticCharacters);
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
            set
            {
                uint tries = 10;
                while (true)
                {
                    try
                    {
                        // The assignment is retried up to 10 times, and the return after it is
                        // what exits the loop on success.
                        wrappedObject.PhoneticCharacters = value;
                        return;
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
