/*
 * Wraps an Excel IMailer object, forwarding its properties through the same bounded retry loop
 * used by the other wrappers. A COMException with one particular error code is retried for up to
 * ten attempts with 50 ms pauses, and anything else surfaces at once. Read-only properties cover
 * the owning application, creator, parent, received flag, send time and sender; BCCRecipients,
 * CCRecipients, Enclosures, Subject, ToRecipients and WhichAddress can also be set. Getter results
 * pass through Resolve and are cast where the declared type is not object, while setter values are
 * handed to the wrapped object as given, without Unwrap.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    /// <summary>
    /// Only the interop interface is implemented; there is no enumeration here.
    /// </summary>
    public class BandagedIMailer : ExcelBandageBase, Microsoft.Office.Interop.Excel.IMailer
    {
        /// <summary>
        /// The single field behind every property; it must be set through WrappedObject before any
        /// property is read or written.
        /// </summary>
        private Microsoft.Office.Interop.Excel.IMailer wrappedObject;

        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }

            set
            {
                // A value that is not an IMailer fails this cast with InvalidCastException.
                this.wrappedObject = (Microsoft.Office.Interop.Excel.IMailer)value;
            }
        }
        public override bool Equals(object obj)
        {
            // Two wrappers are equal when their wrapped objects are; the argument is unwrapped
            // first.
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                // At most ten attempts: after each of the first nine matching failures the loop
                // sleeps 50 ms and retries, and the tenth rethrows, for about 450 ms of waiting in
                // the worst case.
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
                            // The counter is decremented before the test, so it reads 9 after the
                            // first failure and 0 after the tenth.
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
                        // The enum value is boxed for Resolve and unboxed by the cast.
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

        /// <summary>
        /// Recipient lists are typed object, so the getter returns Resolve's result without a cast.
        /// </summary>
        public object BCCRecipients
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((object)wrappedObject.BCCRecipients);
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

            // Unlike the getter, the setter must break after the assignment, because there is no
            // value to return and the loop would otherwise assign again forever.
            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // The value is assigned as received, with no Unwrap, in contrast to the
                        // method arguments in the other wrappers.
                        wrappedObject.BCCRecipients = value;
                        break;
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            // After the sleep, the assignment is attempted again with the same
                            // value.
                            continue;
                        }
                        // Any other COM error aborts the assignment at once.
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Same get and set pair as BCCRecipients, for the CC list; reads and writes each have
        /// their own ten-attempt budget.
        /// </summary>
        public object CCRecipients
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((object)wrappedObject.CCRecipients);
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

            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.CCRecipients = value;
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
        }

        /// <summary>
        /// Enclosures is object in both directions; a read returns whatever Resolve yields for the
        /// current value.
        /// </summary>
        public object Enclosures
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((object)wrappedObject.Enclosures);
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

            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // A matching failure on this assignment is retried with the same value up
                        // to nine more times.
                        wrappedObject.Enclosures = value;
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
        }

        /// <summary>
        /// Read-only; the bool is boxed for Resolve and unboxed by the cast, which throws
        /// InvalidCastException, not a retried COMException, if anything else comes back.
        /// </summary>
        public bool Received
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (bool)Resolve((object)wrappedObject.Received);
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

        /// <summary>
        /// DateTime is a value type too, so it takes the same box-and-unbox route through Resolve.
        /// </summary>
        public System.DateTime SendDateTime
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (System.DateTime)Resolve((object)wrappedObject.SendDateTime);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998)
                        {
                            // Only COM failures from reading SendDateTime lead here; a failing
                            // cast escapes the catch.
                            if (--retries == 0) throw;
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Sender is read-only and cast to string; a null from Resolve passes the cast as null.
        /// </summary>
        public string Sender
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.Sender);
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

        /// <summary>
        /// Subject is the only string property here that can also be set.
        /// </summary>
        public string Subject
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // Reading Subject uses the same string cast as Sender.
                        return (string)Resolve(wrappedObject.Subject);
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

            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // The string is stored on the wrapped object directly; a null value is
                        // passed on unchanged.
                        wrappedObject.Subject = value;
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
        }

        /// <summary>
        /// Same getter and setter structure as the CC and BCC lists.
        /// </summary>
        public object ToRecipients
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((object)wrappedObject.ToRecipients);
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

            set
            {
                // The setter's counter is separate from the getter's, so a read followed by a
                // write can take up to twenty attempts.
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ToRecipients = value;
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
        }

        /// <summary>
        /// Both read and write are retried; the getter casts nothing because the type is object.
        /// </summary>
        public object WhichAddress
        {
            get
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        return Resolve((object)wrappedObject.WhichAddress);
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

            set
            {
                uint retries = 10;
                while (true)
                {
                    try
                    {
                        // The write to the wrapped object is the only statement retried; on
                        // success, break exits immediately.
                        wrappedObject.WhichAddress = value;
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
                        // Non-matching COM errors from this setter are rethrown, as in every other
                        // member.
                        throw;
                    }
                }
            }
        }
    }
}
