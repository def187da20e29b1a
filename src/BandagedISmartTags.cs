/*
 * Wraps an Excel collection of smart tags, forwarding Add, Count, item lookup and the parent
 * properties to the wrapped COM object with a retry on one specific COM error. Each member runs
 * the wrapped call inside a loop. On a COMException whose error code is -2146777998, the loop
 * sleeps 50 ms and tries again, rethrowing after 10 attempts; other exceptions escape at once.
 * Arguments pass through Unwrap before reaching the wrapped object, results pass through
 * ExcelBandageBase.Resolve before the cast, and enumeration yields each element through Resolve.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.CompilerServices;

namespace ExcelBandage
{

    /// <summary>
    /// A collection of all the SmartTag objects in a range or worksheet.  Read-only.
    /// </summary>
    public class BandagedISmartTags : ExcelBandageBase, Microsoft.Office.Interop.Excel.ISmartTags, IEnumerable
    {

        #region Private Instance Fields

        /// <summary>
        /// The wrapped collection; all members dereference it, so it must be set through
        /// WrappedObject first.
        /// </summary>
        private Excel.ISmartTags wrappedObject;

        #endregion
        #region Public Property Wrapped Object

        public override object WrappedObject
        {
            get { return wrappedObject; }
            set { wrappedObject = (Excel.ISmartTags)value; }
        }

        #endregion
        #region Public Methods

        public override bool Equals(object obj)
        {
            // Equality is the wrapped collection's Equals on the unwrapped argument.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        #endregion

        #region Internal Properties

        public Excel.SmartTag Add(string SmartTagType)
        {
            // The unwrapped value is cast back to string, so Unwrap must return a string or null
            // here; otherwise InvalidCastException is thrown before any COM call.
            SmartTagType = (string)Unwrap(SmartTagType);
            uint _retryCount = 10;
            RETRY:
            try
            {
                // A retry repeats the whole Add call with the same type string; the first call
                // that does not fail returns its result through Resolve.
                return (Microsoft.Office.Interop.Excel.SmartTag)ExcelBandageBase.Resolve(wrappedObject.Add(SmartTagType));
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


        public IEnumerator GetEnumerator()
        {
            // Lazy: nothing touches the wrapped collection until the first MoveNext, and COM
            // errors during iteration propagate without the retry loop.
            foreach (var item in wrappedObject)
            {
                yield return ExcelBandageBase.Resolve(item);
            }
        }

        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint _retryCount = 10;
                RETRY:
                try
                {
                    // The getters share the loop used by Add; a wrong type from Resolve fails the
                    // cast with InvalidCastException, which is never retried.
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

        public int Count
        {
            get
            {
                uint _retryCount = 10;
                RETRY:
                try
                {
                    // The (int) cast unboxes; a null result throws NullReferenceException, not a
                    // count of zero.
                    return (int)ExcelBandageBase.Resolve(wrappedObject.Count);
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
        /// IndexerName changes only the compiled name of this indexer, which other .NET languages
        /// see; C# callers still use this[index].
        /// </summary>
        [IndexerName("IndexerName")]
        public Microsoft.Office.Interop.Excel.SmartTag this[object Index]
        {
            get
            {
                // Unwrapped once, before the loop, so each retry reuses the same index value.
                Index = Unwrap(Index);
                uint _retryCount = 10;
            RETRY:
                try
                {
                    return (Microsoft.Office.Interop.Excel.SmartTag)ExcelBandageBase.Resolve(wrappedObject[Index]);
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
        #region Explicit Interface Implementations
        Excel.SmartTag Excel.ISmartTags.this[object Index]
        {
            get
            {
                // The interface's indexer forwards to the public one, so interface callers get the
                // same unwrapping and retry.
                return this[Index];
            }
        }


        #endregion
    }
}
