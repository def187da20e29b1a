/*
 * Wraps one Excel smart tag COM object and forwards each member to it, so callers see the same
 * interface but get a retry on one specific COM error. Every forwarding member follows the same
 * loop. It calls the wrapped object, and if a COMException with error code -2146777998 comes back,
 * it waits 50 ms and calls again, up to 10 attempts in all. Any other exception, or that code on
 * the tenth attempt, is rethrown unchanged. Values read from the wrapped object pass through
 * ExcelBandageBase.Resolve before being cast to the interface's return type, and WrappedObject
 * must be assigned before any other member is used.
 */
using Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{

    /// <summary>
    /// Represents either a smart tag or a single smart tag type, depending on whether it is returned by the Smart­Tags property or the SmartTags object. Read-only.
    /// </summary>
    public class BandagedISmartTag : ExcelBandageBase, Microsoft.Office.Interop.Excel.ISmartTag
    {

        #region Private Instance Fields

        /// <summary>
        /// The Excel object every member forwards to; it is assigned only through the WrappedObject
        /// setter and read by every other member.
        /// </summary>
        private Excel.ISmartTag wrappedObject;

        #endregion
        #region Public Property Wrapped Object

        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast rejects a value that does not implement Excel.ISmartTag with
            // InvalidCastException at assignment time; null passes the cast, after which the other
            // members throw NullReferenceException.
            set { wrappedObject = (Excel.ISmartTag)value; }
        }

        #endregion
        #region Public Methods

        public override bool Equals(object obj)
        {
            // Equality is decided by the wrapped object's Equals, given the argument after Unwrap,
            // rather than by comparing wrapper references.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Hashes the wrapped object so the result stays consistent with Equals, which also
            // defers to it.
            return wrappedObject.GetHashCode();
        }

        public void Delete()
        {
            // Ten allows at most ten calls. The counter is decremented before it is tested, so
            // failures take it to 9, 8, ... 1 with a 50 ms sleep after each. The tenth failure
            // takes it to 0 and rethrows, after nine sleeps or about 450 ms of waiting.
            uint _retryCount = 10;
            RETRY:
            try
            {
                wrappedObject.Delete();
            }
            catch (COMException x)
            {
                // The code is compared as a signed int, the type of COMException.ErrorCode, so the
                // negative literal matches the HRESULT as Excel reports it.
                if (x.ErrorCode == -2146777998)
                {


                    // The counter stops at 0 and the method rethrows there, so the unsigned value
                    // never wraps; the bare throw keeps the original exception and its stack
                    // trace.
                    if (--_retryCount == 0) throw;

                    // The pause blocks whichever thread made the call, and nothing can cancel it.
                    Thread.Sleep(50);
                    goto RETRY;
                }
                else
                {
                    throw;
                }
            }
        }
        #endregion

        #region Internal Properties

        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint _retryCount = 10;
                RETRY:
                try
                {
                    // Same retry loop as Delete. The Resolve result is cast to Application, and an
                    // InvalidCastException from that cast is not a COMException, so it escapes
                    // without retry.
                    return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(wrappedObject.Application);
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



        public Excel.XlCreator Creator
        {
            get
            {
                uint _retryCount = 10;
                RETRY:
                try
                {
                    // This cast unboxes, so Resolve must return a boxed XlCreator or a boxed value
                    // of its underlying integer type; null or any other type throws without retry.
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
                    // Returned with no cast, so the caller receives whatever type Resolve produces
                    // for the parent.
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

        public string DownloadURL
        {
            get
            {
                uint _retryCount = 10;
                RETRY:
                try
                {
                    // A null from Resolve passes the string cast and reaches the caller as null
                    // rather than as an exception.
                    return (string)ExcelBandageBase.Resolve(wrappedObject.DownloadURL);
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



        public string Name
        {
            get
            {
                uint _retryCount = 10;
                RETRY:
                try
                {
                    // Nothing is cached: each read calls the COM object again and may go through
                    // its own ten attempts.
                    return (string)ExcelBandageBase.Resolve(wrappedObject.Name);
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
        /// Returns a string that represents the smart tag type ID.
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


        /// <summary>
        /// Returns a string that specifies the XML data in a smart tag for a specific range.
        /// </summary>
        public string XML
        {
            get
            {
                uint _retryCount = 10;
                RETRY:
                try
                {
                    // The XML text is returned as Resolve hands it back; the wrapper neither
                    // parses nor validates it.
                    return (string)ExcelBandageBase.Resolve(wrappedObject.XML);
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


        public Microsoft.Office.Interop.Excel.Range Range
        {
            get
            {
                uint _retryCount = 10;
                RETRY:
                try
                {
                    // Whatever Resolve returns must be assignable to the interop Range interface.
                    // Otherwise the cast throws InvalidCastException, which the catch clause does
                    // not handle, so it is not retried.
                    return (Microsoft.Office.Interop.Excel.Range)ExcelBandageBase.Resolve(wrappedObject.Range);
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


        public Microsoft.Office.Interop.Excel.SmartTagActions SmartTagActions
        {
            get
            {
                uint _retryCount = 10;
                RETRY:
                try
                {
                    return (Microsoft.Office.Interop.Excel.SmartTagActions)ExcelBandageBase.Resolve(wrappedObject.SmartTagActions);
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


        public Microsoft.Office.Interop.Excel.CustomProperties Properties
        {
            get
            {
                uint _retryCount = 10;
                RETRY:
                try
                {
                    return (Microsoft.Office.Interop.Excel.CustomProperties)ExcelBandageBase.Resolve(wrappedObject.Properties);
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
