/*
 * Wraps an Excel ITextConnection COM object and forwards each property of that interface to the
 * wrapped instance through Retry, which re-runs a call while Excel answers with the error code
 * held in ExcelBusyErrorCode. Getters pass the raw value through Resolve from ExcelBandageBase and
 * then cast it to the type the interface declares, while setters hand the caller's value straight
 * to the wrapped object. Equality and hashing defer to the wrapped object, with Unwrap applied to
 * the other side of Equals. WrappedObject must be assigned before any member is used, because
 * every member dereferences wrappedObject.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{
    public class BandagedITextConnection : ExcelBandageBase, ITextConnection
    {
        /// <summary>
        /// Only a COMException whose ErrorCode equals this value is retried; any other COM error,
        /// and any non-COM exception, leaves Retry on the first throw.
        /// </summary>
        private const int ExcelBusyErrorCode = -2146777998;

        /// <summary>
        /// Holds the COM object every member delegates to; it stays null until WrappedObject is
        /// set.
        /// </summary>
        private ITextConnection wrappedObject;

        /// <summary>
        /// The setter casts, so assigning an object that does not implement ITextConnection throws
        /// InvalidCastException and leaves the previous wrapped object in place.
        /// </summary>
        public override object WrappedObject { get { return wrappedObject; } set { wrappedObject = (ITextConnection)value; } }

        /// <summary>
        /// Calls the delegate at most 10 times: each busy failure decrements attemptsLeft and
        /// sleeps 50 ms, so after 10 busy failures in a row the last exception is rethrown, having
        /// waited 9 × 50 = 450 ms in total.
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
                    // The busy check runs first, so other COM errors are rethrown without using up
                    // an attempt; the pre-decrement means the tenth busy failure takes
                    // attemptsLeft from 1 to 0 and rethrows instead of sleeping again.
                    if (e.ErrorCode != ExcelBusyErrorCode || --attemptsLeft == 0)
                        throw;
                    // Blocks the calling thread for the pause, so a caller on a UI thread stalls
                    // for up to 450 ms when Excel stays busy.
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Lets setters reuse the generic retry loop by wrapping the action in a delegate that
        /// returns a dummy true, which is then discarded.
        /// </summary>
        private static void Retry(System.Action call)
        {
            Retry(() => { call(); return true; });
        }

        public override bool Equals(object obj)
        {
            // Compares against Unwrap(obj) rather than obj, so the result depends on how Unwrap
            // treats another wrapper or a raw COM object; a null wrappedObject throws here.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Taken from the same wrapped object as Equals, so the two stay consistent as long as
            // the wrapped object's own Equals and GetHashCode agree.
            return wrappedObject.GetHashCode();
        }

        public Application Application
        {
            get
            {
                // The property read, Resolve and the cast all run inside the delegate, so a busy
                // error from the read is retried; an InvalidCastException from the cast is not a
                // COMException and escapes at once.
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
                return Retry(() => Resolve(wrappedObject.Connection));
            }
            set
            {
                // The value goes to the wrapped object exactly as given; only the assignment is
                // retried.
                Retry(() => { wrappedObject.Connection = value; });
            }
        }

        public bool TextFileHeaderRow
        {
            get
            {
                // This is an unboxing cast, so Resolve must return a boxed bool; a null or any
                // other type throws without being retried.
                return Retry(() => (bool)Resolve(wrappedObject.TextFileHeaderRow));
            }
            set
            {
                Retry(() => { wrappedObject.TextFileHeaderRow = value; });
            }
        }

        public object TextFileColumnDataTypes
        {
            get
            {
                return Retry(() => Resolve(wrappedObject.TextFileColumnDataTypes));
            }
            set
            {
                Retry(() => { wrappedObject.TextFileColumnDataTypes = value; });
            }
        }

        public bool TextFileCommaDelimiter
        {
            get
            {
                return Retry(() => (bool)Resolve(wrappedObject.TextFileCommaDelimiter));
            }
            set
            {
                Retry(() => { wrappedObject.TextFileCommaDelimiter = value; });
            }
        }

        public bool TextFileConsecutiveDelimiter
        {
            get
            {
                return Retry(() => (bool)Resolve(wrappedObject.TextFileConsecutiveDelimiter));
            }
            set
            {
                Retry(() => { wrappedObject.TextFileConsecutiveDelimiter = value; });
            }
        }

        public string TextFileDecimalSeparator
        {
            get
            {
                return Retry(() => (string)Resolve(wrappedObject.TextFileDecimalSeparator));
            }
            set
            {
                Retry(() => { wrappedObject.TextFileDecimalSeparator = value; });
            }
        }

        public object TextFileFixedColumnWidths
        {
            get
            {
                return Retry(() => Resolve(wrappedObject.TextFileFixedColumnWidths));
            }
            set
            {
                Retry(() => { wrappedObject.TextFileFixedColumnWidths = value; });
            }
        }

        public string TextFileOtherDelimiter
        {
            get
            {
                return Retry(() => (string)Resolve(wrappedObject.TextFileOtherDelimiter));
            }
            set
            {
                Retry(() => { wrappedObject.TextFileOtherDelimiter = value; });
            }
        }

        public XlTextParsingType TextFileParseType
        {
            get
            {
                // Unboxing into an enum requires Resolve to return that enum or a boxed value of
                // its underlying type; a mismatch throws InvalidCastException.
                return Retry(() => (XlTextParsingType)Resolve(wrappedObject.TextFileParseType));
            }
            set
            {
                Retry(() => { wrappedObject.TextFileParseType = value; });
            }
        }

        public XlPlatform TextFilePlatform
        {
            get
            {
                return Retry(() => (XlPlatform)Resolve(wrappedObject.TextFilePlatform));
            }
            set
            {
                Retry(() => { wrappedObject.TextFilePlatform = value; });
            }
        }

        public bool TextFilePromptOnRefresh
        {
            get
            {
                return Retry(() => (bool)Resolve(wrappedObject.TextFilePromptOnRefresh));
            }
            set
            {
                Retry(() => { wrappedObject.TextFilePromptOnRefresh = value; });
            }
        }

        public bool TextFileSemicolonDelimiter
        {
            get
            {
                return Retry(() => (bool)Resolve(wrappedObject.TextFileSemicolonDelimiter));
            }
            set
            {
                Retry(() => { wrappedObject.TextFileSemicolonDelimiter = value; });
            }
        }

        public bool TextFileSpaceDelimiter
        {
            get
            {
                return Retry(() => (bool)Resolve(wrappedObject.TextFileSpaceDelimiter));
            }
            set
            {
                Retry(() => { wrappedObject.TextFileSpaceDelimiter = value; });
            }
        }

        public int TextFileStartRow
        {
            get
            {
                // Needs a boxed int from Resolve; a boxed long or double would throw instead of
                // being converted.
                return Retry(() => (int)Resolve(wrappedObject.TextFileStartRow));
            }
            set
            {
                Retry(() => { wrappedObject.TextFileStartRow = value; });
            }
        }

        public bool TextFileTabDelimiter
        {
            get
            {
                return Retry(() => (bool)Resolve(wrappedObject.TextFileTabDelimiter));
            }
            set
            {
                Retry(() => { wrappedObject.TextFileTabDelimiter = value; });
            }
        }

        public XlTextQualifier TextFileTextQualifier
        {
            get
            {
                return Retry(() => (XlTextQualifier)Resolve(wrappedObject.TextFileTextQualifier));
            }
            set
            {
                Retry(() => { wrappedObject.TextFileTextQualifier = value; });
            }
        }

        public string TextFileThousandsSeparator
        {
            get
            {
                return Retry(() => (string)Resolve(wrappedObject.TextFileThousandsSeparator));
            }
            set
            {
                Retry(() => { wrappedObject.TextFileThousandsSeparator = value; });
            }
        }

        public bool TextFileTrailingMinusNumbers
        {
            get
            {
                return Retry(() => (bool)Resolve(wrappedObject.TextFileTrailingMinusNumbers));
            }
            set
            {
                Retry(() => { wrappedObject.TextFileTrailingMinusNumbers = value; });
            }
        }

        public XlTextVisualLayoutType TextFileVisualLayout
        {
            get
            {
                return Retry(() => (XlTextVisualLayoutType)Resolve(wrappedObject.TextFileVisualLayout));
            }
            set
            {
                // As with every setter here, a busy error from the assignment is retried up to the
                // same 10 attempts before it reaches the caller.
                Retry(() => { wrappedObject.TextFileVisualLayout = value; });
            }
        }
    }
}
