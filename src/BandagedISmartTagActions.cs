/*
 * Wraps an Excel collection of smart tag actions, forwarding its count, parent properties and item
 * lookups to the wrapped COM object and retrying each on one specific COM error. Members call the
 * wrapped collection inside a loop that, on a COMException with error code -2146777998, sleeps 50
 * ms and tries again, rethrowing after 10 attempts; other exceptions pass straight through. Item
 * lookups by indexer, get__Default or get_Item unwrap the index first and pass the returned item
 * through ExcelBandageBase.Resolve. Enumeration also yields each element through Resolve.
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
    /// A collection of the SmartTagAction objects attached to a smart tag.  Read-only.
    /// </summary>
    public class BandagedISmartTagActions : ExcelBandageBase, Microsoft.Office.Interop.Excel.ISmartTagActions, IEnumerable
    {

        #region Private Instance Fields

        /// <summary>
        /// The wrapped collection; it is assigned only via WrappedObject, and all members
        /// dereference it.
        /// </summary>
        private Excel.ISmartTagActions wrappedObject;

        #endregion
        #region Public Property Wrapped Object

        public override object WrappedObject
        {
            get { return wrappedObject; }
            set { wrappedObject = (Excel.ISmartTagActions)value; }
        }

        #endregion
        #region Public Methods

        public override bool Equals(object obj)
        {
            // Equality defers to the wrapped collection's Equals on the unwrapped argument.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }


        public IEnumerator GetEnumerator()
        {
            // Runs lazily: the wrapped collection is first enumerated on the first MoveNext. A COM
            // error raised while iterating reaches the caller directly, since no retry loop
            // surrounds it.
            foreach (var item in wrappedObject)
            {
                yield return ExcelBandageBase.Resolve(item);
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
                    // Returned uncast; the parent's type is whatever Resolve yields.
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
                    // The (int) cast unboxes; a null or non-int result throws without retry.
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
        /// Naming the indexer IndexerName keeps its compiled accessor from being get_Item, which
        /// would clash with the get_Item(object) method declared below. C# callers still write
        /// this[index].
        /// </summary>
        [IndexerName("IndexerName")]
        public Microsoft.Office.Interop.Excel.SmartTagAction this[object Index]
        {
            get
            {
                // The index is unwrapped once before the loop, so every retry passes the same
                // value.
                Index = Unwrap(Index);
                uint _retryCount = 10;
            RETRY:
                try
                {
                    // An item that is not a SmartTagAction after Resolve fails the cast with
                    // InvalidCastException, which escapes the retry.
                    return (Microsoft.Office.Interop.Excel.SmartTagAction)ExcelBandageBase.Resolve(wrappedObject[Index]);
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

        /// <summary>
        /// Routes the interface's default member through the public indexer so it shares the
        /// unwrapping and retry.
        /// </summary>
        Excel.SmartTagAction Excel.ISmartTagActions.get__Default(object Index)
        {
            return this[Index];
        }
        #endregion


        public Microsoft.Office.Interop.Excel.SmartTagAction get_Item(object Index)
        {
            Index = Unwrap(Index);
            uint _retryCount = 10;
        RETRY:
            try
            {
                // Calls the wrapped collection's get_Item instead of its indexer, with its own
                // ten-attempt counter; otherwise it behaves like the indexer above.
                return (Microsoft.Office.Interop.Excel.SmartTagAction)Resolve(wrappedObject.get_Item(Index));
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
}
