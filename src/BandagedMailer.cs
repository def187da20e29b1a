/*
 * Wraps an Excel mailer object, forwarding each property to the wrapped object under a retry loop.
 * The Received, SendDateTime and Sender properties can only be read, while the recipient,
 * enclosure, subject and address properties can be read and written. Each getter or setter calls
 * the wrapped member; when that call throws a COMException with one particular error code, it
 * counts down from ten, sleeps 50 ms and tries again, rethrowing the tenth failure. Getters pass
 * what they read through Resolve and cast it to the declared type, while setters hand the value
 * over as received. The wrapped object comes in through the WrappedObject setter, which must run
 * before any other member.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
namespace ExcelBandage
{
    public class BandagedMailer: ExcelBandageBase, Excel::Mailer
    {
        /// <summary>
        /// The single piece of state, set only through WrappedObject; each property dereferences it
        /// directly, so a wrapper with no object set throws NullReferenceException on first use.
        /// </summary>
        private Excel::Mailer wrappedObject;
        public override object WrappedObject
        { 
            get 
            { 
                return this.wrappedObject; 
            } 
            set
            {
                // A value not implementing Excel Mailer fails this cast with InvalidCastException;
                // null is accepted and stored.
                this.wrappedObject = (Excel::Mailer)value; 
            }
        }
        
        public override bool Equals(object obj)
        {
            // The argument is passed through Unwrap before the wrapped object's Equals decides;
            // GetHashCode matches this by returning the wrapped object's hash.
            return wrappedObject.Equals(Unwrap(obj));
        }
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        
        /// <summary>
        /// The cast to Excel Application sits inside the try, but only the COM error is caught, so
        /// a cast failure is not retried.
        /// </summary>
        public Excel::Application Application
        {
            get {
            uint counter = 10u;
            while (true)
            {
                try
                {
                    return (Excel::Application)Resolve(this.wrappedObject.Application);
                }
                catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--counter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            }
        }
        public Excel::XlCreator Creator
        {
            get {
            uint counter = 10u;
            while (true)
            {
                try
                {
                    return (Excel::XlCreator)Resolve(this.wrappedObject.Creator);
                }
                catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--counter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            }
        }
        /// <summary>
        /// Parent is returned as object straight from Resolve, with no cast.
        /// </summary>
        public object Parent
        {
            get {
            uint counter = 10u;
            while (true)
            {
                try
                {
                    return Resolve(this.wrappedObject.Parent);
                }
                catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--counter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            }
        }
        /// <summary>
        /// The recipient properties are typed object, so the getter returns Resolve's result
        /// without a cast and cannot throw InvalidCastException.
        /// </summary>
        public object BCCRecipients
        {
            get {
            uint counter = 10u;
            while (true)
            {
                try
                {
                    return Resolve(this.wrappedObject.BCCRecipients);
                }
                catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--counter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            }
            // Setters use the same loop but leave it with break instead of return, since they have
            // no value to hand back.
            set {
            uint counter = 10u;
            while (true)
            {
                try
                {
                    // The value is assigned as received, without a call to Unwrap; a retry assigns
                    // the identical value again.
                    this.wrappedObject.BCCRecipients=value;
                    break;
                }
                catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    // Only after ten attempts fail with that code does the original exception
                    // reach the caller; any other failure propagates on the first try.
                    if (--counter == 0) throw;
                    // Thread.Sleep blocks the calling thread for 50 ms; with at most nine sleeps,
                    // a setter can stall about 450 ms before giving up.
                    System.Threading.Thread.Sleep(50);
                }
            }
            }
        }
        public object CCRecipients
        {
            get {
            uint counter = 10u;
            while (true)
            {
                try
                {
                    return Resolve(this.wrappedObject.CCRecipients);
                }
                catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--counter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            }
            set {
            uint counter = 10u;
            while (true)
            {
                try
                {
                    this.wrappedObject.CCRecipients=value;
                    break;
                }
                catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--counter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            }
        }
        public object Enclosures
        {
            get {
            uint counter = 10u;
            while (true)
            {
                try
                {
                    return Resolve(this.wrappedObject.Enclosures);
                }
                catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--counter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            }
            set {
            uint counter = 10u;
            while (true)
            {
                try
                {
                    this.wrappedObject.Enclosures=value;
                    break;
                }
                catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--counter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            }
        }
        public bool Received
        {
            get {
            uint counter = 10u;
            while (true)
            {
                try
                {
                    // (bool) unboxes Resolve's result; a null result throws NullReferenceException
                    // and a non-bool one throws InvalidCastException, and neither is retried.
                    return (bool)Resolve(this.wrappedObject.Received);
                }
                catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--counter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            }
        }
        public DateTime SendDateTime
        {
            get {
            uint counter = 10u;
            while (true)
            {
                try
                {
                    // DateTime is a value type, so the cast unboxes and needs Resolve to return a
                    // boxed DateTime; the filter does not retry a failed cast.
                    return (DateTime)Resolve(this.wrappedObject.SendDateTime);
                }
                catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--counter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            }
        }
        public string Sender
        {
            get {
            uint counter = 10u;
            while (true)
            {
                try
                {
                    // A string cast lets null through, so a null result reads as null instead of
                    // throwing.
                    return (string)Resolve(this.wrappedObject.Sender);
                }
                catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--counter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            }
        }
        /// <summary>
        /// Subject is the only read-write property typed string; its getter's cast lets a null
        /// result through.
        /// </summary>
        public string Subject
        {
            get {
            uint counter = 10u;
            while (true)
            {
                try
                {
                    return (string)Resolve(this.wrappedObject.Subject);
                }
                catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--counter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            }
            set {
            uint counter = 10u;
            while (true)
            {
                try
                {
                    this.wrappedObject.Subject=value;
                    break;
                }
                catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--counter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            }
        }
        /// <summary>
        /// Reads and writes each run their own retry loop, so reading the value back after a write
        /// is a separate COM call with its own ten attempts.
        /// </summary>
        public object ToRecipients
        {
            get {
            uint counter = 10u;
            while (true)
            {
                try
                {
                    return Resolve(this.wrappedObject.ToRecipients);
                }
                catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--counter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            }
            set {
            uint counter = 10u;
            while (true)
            {
                try
                {
                    this.wrappedObject.ToRecipients=value;
                    break;
                }
                catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--counter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            }
        }
        public object WhichAddress
        {
            get {
            uint counter = 10u;
            while (true)
            {
                try
                {
                    return Resolve(this.wrappedObject.WhichAddress);
                }
                catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--counter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            }
            set {
            uint counter = 10u;
            while (true)
            {
                try
                {
                    // If the assignment throws any other exception, the loop is left at once with
                    // that exception.
                    this.wrappedObject.WhichAddress=value;
                    break;
                }
                catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--counter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            }
        }
    }
}
