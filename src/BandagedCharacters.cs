/*
 * Wraps an Excel Characters object, forwarding its two methods and its properties to the wrapped
 * instance inside the same retry loop. The loop makes up to ten attempts, sleeping 50 ms after
 * each failure whose COMException ErrorCode is 0x800AC472, and rethrows any other COMException
 * immediately. Method arguments go through the inherited Unwrap before the first attempt, and
 * returned values go through Resolve. The three writable properties retry their assignment the
 * same way but pass the value through untouched.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    public class BandagedCharacters : ExcelBandageBase, Characters
    {
        /// <summary>
        /// The wrapped instance must be set through WrappedObject before any member runs, or the
        /// first access throws NullReferenceException.
        /// </summary>
        private Characters wrappedObject;
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast rejects any value that does not implement Characters with
            // InvalidCastException; null is accepted and stored.
            set { wrappedObject = (Characters)value; }
        }

        /// <summary>
        /// Equality and hashing both defer to the wrapped instance, with the compared argument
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

        /// <summary>
        /// Takes no arguments, so only the retry loop and Resolve on the returned object apply.
        /// </summary>
        public object Delete()
        {
            // A call that keeps failing with the checked code runs attempts at i = 10, 9, …, 2,
            // sleeping 50 ms after each (nine sleeps in all), then rethrows the tenth failure at i
            // = 1.
            for (uint i = 10; i > 0; i--)
            {
                try
                {
                    return Resolve(wrappedObject.Delete());
                }
                catch (COMException e)
                {
                    // A COMException with any other ErrorCode skips the sleep and propagates on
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
            // Unreachable, because each loop pass either returns or throws. It exists only so
            // every code path returns a value.
            return null;
        }

        public object Insert(string String)
        {
            // The parameter named String hides the System.String type name inside this method. The
            // text is unwrapped once and reused on every retry.
            String = (string)Unwrap(String);
            for (uint i = 10; i > 0; i--)
            {
                try
                {
                    return Resolve(wrappedObject.Insert(String));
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

        /// <summary>
        /// Getter and setter each carry their own ten-attempt loop, so a read and a write retry
        /// independently of each other.
        /// </summary>
        public string Caption
        {
            get
            {
                for (uint i = 10; i > 0; i--)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.Caption);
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
            set
            {
                for (uint i = 10; i > 0; i--)
                {
                    try
                    {
                        // The new caption is assigned as given, without Unwrap, unlike method
                        // arguments.
                        wrappedObject.Caption = value;
                        // Leaves the loop after the first successful assignment. Without it, the
                        // assignment would repeat on each of the remaining passes.
                        break;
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
            }
        }

        public int Count
        {
            get
            {
                for (uint i = 10; i > 0; i--)
                {
                    try
                    {
                        // Cast back to int after Resolve. The trailing default of 0 is never
                        // returned, since the loop ends only by return or throw.
                        return (int)Resolve(wrappedObject.Count);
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

        public Font Font
        {
            get
            {
                for (uint i = 10; i > 0; i--)
                {
                    try
                    {
                        // The returned Font goes through Resolve and must still implement the Font
                        // interface for the cast to succeed.
                        return (Font)Resolve(wrappedObject.Font);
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

        /// <summary>
        /// Same independent read and write retry loops as Caption.
        /// </summary>
        public string Text
        {
            get
            {
                for (uint i = 10; i > 0; i--)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.Text);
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
            set
            {
                for (uint i = 10; i > 0; i--)
                {
                    try
                    {
                        // As with Caption, the assigned text reaches the wrapped object without
                        // Unwrap.
                        wrappedObject.Text = value;
                        break;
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
            }
        }

        /// <summary>
        /// Same read and write retry pattern as Caption and Text.
        /// </summary>
        public string PhoneticCharacters
        {
            get
            {
                for (uint i = 10; i > 0; i--)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.PhoneticCharacters);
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
            set
            {
                for (uint i = 10; i > 0; i--)
                {
                    try
                    {
                        wrappedObject.PhoneticCharacters = value;
                        // Ends the loop once the write succeeds. A failing write rethrows only on
                        // the tenth attempt or for any other error code.
                        break;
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
            }
        }
    }
}
