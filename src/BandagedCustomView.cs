/*
 * Wraps one Excel custom view so that each call on it is retried while the COM call fails with one
 * particular error code. The object to wrap comes in through the WrappedObject setter and is kept
 * in a single field that every member reads, so that setter has to run before anything else is
 * used. Each method or getter calls the same-named member of the wrapped view and passes any value
 * it returns through Resolve. It repeats the call up to ten times, 50 ms apart, while that error
 * keeps coming back.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
namespace ExcelBandage
{
    public class BandagedCustomView: ExcelBandageBase, Excel::CustomView
    {
        /// <summary>
        /// The only state; it is null until WrappedObject is set, and every forwarding member
        /// dereferences it without a check.
        /// </summary>
        private Excel::CustomView wrappedObject;
        public override object WrappedObject
        { 
            get 
            { 
                return this.wrappedObject; 
            } 
            set
            {
                // The cast throws InvalidCastException for a value that does not implement Excel
                // CustomView, so a wrong object fails here and not at first use; null passes the
                // cast.
                this.wrappedObject = (Excel::CustomView)value; 
            }
        }
        
        /// <summary>
        /// The wrapped object decides equality, given the argument after Unwrap; GetHashCode below
        /// also uses the wrapped object's hash, so the two stay consistent.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        
        public void Show()
        {
            // Retry budget: the counter is decremented before the test, so the tenth failure takes
            // it from 1 to 0 and rethrows, which makes ten calls in all with nine 50 ms sleeps,
            // about 450 ms of waiting at most.
            uint counter = 10u;
            while (true)
            {
                // The exception filter admits only the one error code, so any other exception
                // leaves the loop on the first attempt without a sleep.
                try
                {
                    this.wrappedObject.Show();
                    return;
                }
                catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    // A bare throw rethrows the same COMException with its original stack trace.
                    if (--counter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }
        public void Delete()
        {
            uint counter = 10u;
            while (true)
            {
                try
                {
                    this.wrappedObject.Delete();
                    return;
                }
                catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--counter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
        }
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
        /// A string cast lets null through, so a null result comes back as null rather than
        /// throwing.
        /// </summary>
        public string Name
        {
            get {
            uint counter = 10u;
            while (true)
            {
                try
                {
                    return (string)Resolve(this.wrappedObject.Name);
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
        /// (bool) unboxes Resolve's result; a null result throws NullReferenceException, and the
        /// filter does not retry that.
        /// </summary>
        public bool PrintSettings
        {
            get {
            uint counter = 10u;
            while (true)
            {
                try
                {
                    return (bool)Resolve(this.wrappedObject.PrintSettings);
                }
                catch (System.Runtime.InteropServices.COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--counter == 0) throw;
                    System.Threading.Thread.Sleep(50);
                }
            }
            }
        }
        public bool RowColSettings
        {
            get {
            uint counter = 10u;
            while (true)
            {
                try
                {
                    return (bool)Resolve(this.wrappedObject.RowColSettings);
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
