/*
 * Wraps an Excel IWorksheetDataConnection COM object in the same way as the text-connection
 * wrapper: each property runs through a local Retry that repeats a call while Excel returns the
 * busy error code, and getters pass the raw value through Resolve before casting it. Connection is
 * read-only here, so only CommandText and CommandType can be assigned.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    public class BandagedIWorksheetDataConnection : ExcelBandageBase, IWorksheetDataConnection
    {
        /// <summary>
        /// Busy failures with this code are retried; every other exception passes through at once.
        /// </summary>
        private const int ExcelBusyErrorCode = -2146777998;

        private IWorksheetDataConnection wrappedObject;

        public override object WrappedObject { get { return wrappedObject; } set { wrappedObject = (IWorksheetDataConnection)value; } }

        /// <summary>
        /// Allows at most 10 calls with 50 ms pauses between busy failures, so a caller waits up to
        /// 450 ms before the last busy exception is rethrown.
        /// </summary>
        private static T Retry<T>(Func<T> call)
        {
            uint attemptsLeft = 10;
            while (true)
            {
                try
                {
                    return call();
                }
                catch (COMException e)
                {
                    if (e.ErrorCode != ExcelBusyErrorCode || --attemptsLeft == 0)
                        throw;
                    Thread.Sleep(50);
                }
            }
        }

        private static void Retry(System.Action call)
        {
            Retry(() => { call(); return true; });
        }

        public override bool Equals(object obj)
        {
            // A null wrappedObject makes this throw NullReferenceException rather than return
            // false.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        public Application Application
        {
            get
            {
                return Retry(() => (Application)Resolve(wrappedObject.Application));
            }
        }

        public XlCreator Creator
        {
            get
            {
                return Retry(() => (XlCreator)Resolve(wrappedObject.Creator));
            }
        }

        public object Parent
        {
            get
            {
                return Retry(() => Resolve(wrappedObject.Parent));
            }
        }

        public object Connection
        {
            get
            {
                // Only a getter is offered, so the connection cannot be replaced through this
                // wrapper.
                return Retry(() => Resolve(wrappedObject.Connection));
            }
        }

        public object CommandText
        {
            get
            {
                return Retry(() => Resolve(wrappedObject.CommandText));
            }
            set
            {
                // CommandText is typed object, so any value is handed to Excel unchecked; a value
                // Excel rejects comes back as a COMException that is rethrown unless it carries
                // the busy code.
                Retry(() => { wrappedObject.CommandText = value; });
            }
        }

        public XlCmdType CommandType
        {
            get
            {
                // Resolve must return a boxed XlCmdType or its underlying integer type, or the
                // cast throws without a retry.
                return Retry(() => (XlCmdType)Resolve(wrappedObject.CommandType));
            }
            set
            {
                Retry(() => { wrappedObject.CommandType = value; });
            }
        }
    }
}
