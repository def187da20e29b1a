/*
 * Wraps one Excel smart tag recognizer COM object, forwarding its enabled flag, identification
 * strings and parent properties to it with a retry on one specific COM error. Each accessor calls
 * the wrapped object inside a loop. On a COMException with error code -2146777998, the loop sleeps
 * 50 ms and tries again, rethrowing that exception after 10 attempts; any other exception
 * propagates immediately. Getters pass the value through ExcelBandageBase.Resolve and cast it, and
 * the one setter assigns the caller's value directly.
 */
using Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{

    /// <summary>
    /// Provides recognition of smart tags. Read-only.
    /// </summary>
    public class BandagedISmartTagRecognizer : ExcelBandageBase, Microsoft.Office.Interop.Excel.ISmartTagRecognizer
    {

        #region Private Instance Fields

        /// <summary>
        /// The recognizer object every accessor forwards to; it must be set through WrappedObject
        /// before use.
        /// </summary>
        private Excel.ISmartTagRecognizer wrappedObject;

        #endregion
        #region Public Property Wrapped Object

        public override object WrappedObject
        {
            get { return wrappedObject; }
            // Rejects a value that does not implement Excel.ISmartTagRecognizer with
            // InvalidCastException; null is accepted.
            set { wrappedObject = (Excel.ISmartTagRecognizer)value; }
        }

        #endregion
        #region Public Methods

        public override bool Equals(object obj)
        {
            // Compares wrapped objects, via Unwrap on the argument, rather than wrapper
            // references.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Matches Equals by hashing the same wrapped object.
            return wrappedObject.GetHashCode();
        }
        #endregion

        #region Internal Properties

        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                // The counter starts at 10 and is decremented before the zero test. Failures with
                // the retried code leave 9 down to 1, each followed by a 50 ms sleep, and the
                // tenth failure rethrows, so the longest wait is nine sleeps, about 450 ms.
                uint _retryCount = 10;
                RETRY:
                try
                {
                    return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(wrappedObject.Application);
                }
                catch (COMException x)
                {
                    // ErrorCode is a signed int, so the negative literal is compared against the
                    // HRESULT exactly as reported.
                    if (x.ErrorCode == -2146777998)
                    {


                        if (--_retryCount == 0) throw;

                        Thread.Sleep(50);
                        goto RETRY;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }



        public Excel.XlCreator Creator
        {
            get
            {
                uint _retryCount = 10;
                RETRY:
                try
                {
                    // Unboxing cast; a null or mismatched boxed value throws
                    // NullReferenceException or InvalidCastException, and neither is retried.
                    return (Excel.XlCreator)ExcelBandageBase.Resolve(wrappedObject.Creator);
                }
                catch (COMException x)
                {
                    if (x.ErrorCode == -2146777998)
                    {


                        if (--_retryCount == 0) throw;

                        Thread.Sleep(50);
                        goto RETRY;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }



        public object Parent
        {
            get
            {
                uint _retryCount = 10;
                RETRY:
                try
                {
                    // Parent is returned uncast, as Resolve produced it.
                    return ExcelBandageBase.Resolve(wrappedObject.Parent);
                }
                catch (COMException x)
                {
                    if (x.ErrorCode == -2146777998)
                    {


                        if (--_retryCount == 0) throw;

                        Thread.Sleep(50);
                        goto RETRY;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        #endregion
        #region Public Properties

        public bool Enabled
        {
            get
            {
                uint _retryCount = 10;
                RETRY:
                try
                {
                    // The (bool) cast unboxes, so a null result throws NullReferenceException
                    // instead of reading as false.
                    return (bool)ExcelBandageBase.Resolve(wrappedObject.Enabled);
                }
                catch (COMException x)
                {
                    if (x.ErrorCode == -2146777998)
                    {


                        if (--_retryCount == 0) throw;

                        Thread.Sleep(50);
                        goto RETRY;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            set
            {
                uint _retryCount = 10;
                RETRY:
                try
                {
                    // Each retry repeats the assignment, so it may be attempted up to ten times. A
                    // later read of Enabled asks the COM object again rather than echoing this
                    // value.
                    wrappedObject.Enabled = value;
                }
                catch (COMException x)
                {
                    if (x.ErrorCode == -2146777998)
                    {


                        if (--_retryCount == 0) throw;

                        Thread.Sleep(50);
                        goto RETRY;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }



        public string progID
        {
            get
            {
                uint _retryCount = 10;
                RETRY:
                try
                {
                    // Read-only here; each call fetches the value from the COM object, and null
                    // passes the string cast.
                    return (string)ExcelBandageBase.Resolve(wrappedObject.progID);
                }
                catch (COMException x)
                {
                    if (x.ErrorCode == -2146777998)
                    {


                        if (--_retryCount == 0) throw;

                        Thread.Sleep(50);
                        goto RETRY;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }


        /// <summary>
        /// Sets or returns the name under which the recognizer appears in the resolution user interface.
        /// </summary>
        public string _Default
        {
            get
            {
                uint _retryCount = 10;
                RETRY:
                try
                {
                    return (string)ExcelBandageBase.Resolve(wrappedObject._Default);
                }
                catch (COMException x)
                {
                    if (x.ErrorCode == -2146777998)
                    {


                        if (--_retryCount == 0) throw;

                        Thread.Sleep(50);
                        goto RETRY;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }


        public string FullName
        {
            get
            {
                uint _retryCount = 10;
                RETRY:
                try
                {
                    // Returned uncached; a non-string result fails the cast with
                    // InvalidCastException, which the catch clause does not handle.
                    return (string)ExcelBandageBase.Resolve(wrappedObject.FullName);
                }
                catch (COMException x)
                {
                    if (x.ErrorCode == -2146777998)
                    {


                        if (--_retryCount == 0) throw;

                        Thread.Sleep(50);
                        goto RETRY;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        #endregion
    }
}
