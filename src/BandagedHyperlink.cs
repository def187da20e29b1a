/*
 * Wraps an Excel Hyperlink COM object behind the same interop interface. Its actions (adding to
 * favorites, deleting, following, creating a document) and its properties are forwarded to the
 * wrapped instance. Method arguments pass through ExcelBandageBase.Unwrap once, before the retry
 * loop, and property reads pass through ExcelBandageBase.Resolve and a cast to the declared type.
 * Every forwarded call is retried when it fails with one particular COM error code: ten attempts
 * at most, 50 ms apart, with any other error rethrown at once. WrappedObject must be set before
 * any other member is used.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    /// <summary>
    /// Implements Excel.Hyperlink directly, so an instance can be passed wherever the interop
    /// interface is expected.
    /// </summary>
    public class BandagedHyperlink : ExcelBandageBase,  Excel.Hyperlink
    {
		// Wrapped object
        private Microsoft.Office.Interop.Excel.Hyperlink wrappedObject;

        /// <summary>
        /// The setter's cast throws InvalidCastException for anything that is not an Excel
        /// Hyperlink. A null passes the cast, and every later member then fails with
        /// NullReferenceException.
        /// </summary>
        public override object WrappedObject
        {
            get { return wrappedObject; }
            set { this.wrappedObject = (Microsoft.Office.Interop.Excel.Hyperlink)value; }
        }

        /// <summary>
        /// Equality is decided by the wrapped object against the unwrapped argument. GetHashCode
        /// below uses the same object, so equal wrappers hash alike whenever the wrapped object's
        /// own pair agrees.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        public void AddToFavorites()
        {
            // Worked count: each failure with the retried code decrements first, so failures one
            // to nine leave 9 down to 1 and sleep. The tenth leaves 0 and rethrows, for at most
            // ten calls and nine 50 ms sleeps.
            uint retryCount = 10;
            do
            {
                try
                {
					wrappedObject.AddToFavorites( );
                    break;
                }
                catch (COMException e)
                {
                    // Only this code is retried. Other COMExceptions surface on the first attempt,
                    // and non-COM exceptions are never caught.
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) { throw; }
                        Thread.Sleep(50);
                        // In a do-while, continue goes to the while (true) test, so the call is
                        // made again.
                        continue;
                    }
                    throw;
                }
            } while (true);
        }

        /// <summary>
        /// Retried like the others, so a wrapped call that fails with the retried code is issued
        /// again. The caller sees an exception only after the tenth such failure or at the first
        /// other error.
        /// </summary>
        public void Delete()
        {
            uint retryCount = 10;
            do
            {
                try
                {
					wrappedObject.Delete( );
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) { throw; }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            } while (true);
        }

        /// <summary>
        /// All five optional arguments are unwrapped once, before the loop, so every retry passes
        /// the same unwrapped values to the wrapped Follow.
        /// </summary>
        public void Follow(object NewWindow, object AddHistory, object ExtraInfo, object Method, object HeaderInfo)
        {
            NewWindow = ExcelBandageBase.Unwrap(NewWindow);
            AddHistory = ExcelBandageBase.Unwrap(AddHistory);
            ExtraInfo = ExcelBandageBase.Unwrap(ExtraInfo);
            Method = ExcelBandageBase.Unwrap(Method);
            HeaderInfo = ExcelBandageBase.Unwrap(HeaderInfo);
            uint retryCount = 10;
            do
            {
                try
                {
					// Arguments go to the wrapped Follow in the interface's order: NewWindow,
					// AddHistory, ExtraInfo, Method, HeaderInfo. All are typed object, so
					// reordering them here would compile and silently change their meaning.
					wrappedObject.Follow(NewWindow, AddHistory, ExtraInfo, Method, HeaderInfo);
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) { throw; }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            } while (true);
        }

        /// <summary>
        /// Each argument is unwrapped and cast back to its declared type, so Unwrap must return a
        /// string and two bools here. A value of another type throws InvalidCastException before
        /// the COM call is attempted.
        /// </summary>
        public void CreateNewDocument(string Filename, bool EditNow, bool Overwrite)
        {
            Filename = (string)ExcelBandageBase.Unwrap(Filename);
            EditNow = (bool)ExcelBandageBase.Unwrap(EditNow);
            Overwrite = (bool)ExcelBandageBase.Unwrap(Overwrite);
            uint retryCount = 10;
            do
            {
                try
                {
					// The arguments converted above are reused unchanged by every attempt of this
					// loop.
					wrappedObject.CreateNewDocument(Filename, EditNow, Overwrite);
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retryCount == 0) { throw; }
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            } while (true);
        }

        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint retryCount = 10;
                do
                {
                    try
                    {
						// Returns from inside try, so the first successful read ends the loop. A
						// failed cast to Application throws InvalidCastException, which the
						// handler below does not catch.
						return (Microsoft.Office.Interop.Excel.Application)ExcelBandageBase.Resolve(wrappedObject.Application);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                } while (true);
            }
        }

        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            get
            {
                uint retryCount = 10;
                do
                {
                    try
                    {
						// Unboxes Resolve's result to the XlCreator enum. A null throws
						// NullReferenceException and an unrelated type throws
						// InvalidCastException, and neither is retried.
						return (Microsoft.Office.Interop.Excel.XlCreator)ExcelBandageBase.Resolve(wrappedObject.Creator);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                } while (true);
            }
        }

        public Object Parent
        {
            get
            {
                uint retryCount = 10;
                do
                {
                    try
                    {
						// Parent is typed object, so the resolved value is returned without a
						// cast.
						return ExcelBandageBase.Resolve(wrappedObject.Parent);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                } while (true);
            }
        }

        public string Name
        {
            get
            {
                uint retryCount = 10;
                do
                {
                    try
                    {
						// The string cast is a reference conversion: a null result passes through
						// as null, while a non-string throws InvalidCastException.
						return (string)ExcelBandageBase.Resolve(wrappedObject.Name);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                } while (true);
            }
        }

        public Microsoft.Office.Interop.Excel.Range Range
        {
            get
            {
                uint retryCount = 10;
                do
                {
                    try
                    {
						// Cast to Range after Resolve; a result of another type fails the cast
						// outside the retry handling.
						return (Microsoft.Office.Interop.Excel.Range)ExcelBandageBase.Resolve(wrappedObject.Range);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                } while (true);
            }
        }

        public Microsoft.Office.Interop.Excel.Shape Shape
        {
            get
            {
                uint retryCount = 10;
                do
                {
                    try
                    {
						// Follows the same pattern as Range, with the result cast to Shape.
						return (Microsoft.Office.Interop.Excel.Shape)ExcelBandageBase.Resolve(wrappedObject.Shape);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                } while (true);
            }
        }

        public string SubAddress
        {
            get
            {
                uint retryCount = 10;
                do
                {
                    try
                    {
						// Read with the same string rules as Name, with null passing through
						// unchanged.
						return (string)ExcelBandageBase.Resolve(wrappedObject.SubAddress);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                } while (true);
            }
            set
            {
                // The setter has nothing to return, so success leaves the loop by break. The value
                // is written as given and resent unchanged on each retry.
                uint retryCount = 10;
                do
                {
                    try
                    {
						 wrappedObject.SubAddress = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                } while (true);
            }
        }

        public string Address
        {
            get
            {
                uint retryCount = 10;
                do
                {
                    try
                    {
						// Address follows the SubAddress pattern: a string read through Resolve
						// and a retried write.
						return (string)ExcelBandageBase.Resolve(wrappedObject.Address);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                } while (true);
            }
            set
            {
                uint retryCount = 10;
                do
                {
                    try
                    {
						 // A failed write with the retried code is repeated with the same value,
						 // up to ten writes in all.
						 wrappedObject.Address = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                } while (true);
            }
        }

        public int Type
        {
            get
            {
                uint retryCount = 10;
                do
                {
                    try
                    {
						// Type is unboxed to int, so Resolve must return a boxed int. A null gives
						// NullReferenceException and another type gives InvalidCastException.
						return (int)ExcelBandageBase.Resolve(wrappedObject.Type);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                } while (true);
            }
        }

        public string EmailSubject
        {
            get
            {
                uint retryCount = 10;
                do
                {
                    try
                    {
						// Getter and setter each keep their own counter, so a read and a later
						// write get ten attempts apiece.
						return (string)ExcelBandageBase.Resolve(wrappedObject.EmailSubject);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                } while (true);
            }
            set
            {
                uint retryCount = 10;
                do
                {
                    try
                    {
						 // Because the counter is local, each call to this setter starts again at
						 // ten attempts, however earlier calls ended.
						 wrappedObject.EmailSubject = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                } while (true);
            }
        }

        public string ScreenTip
        {
            get
            {
                uint retryCount = 10;
                do
                {
                    try
                    {
						// Read through Resolve and cast to string like the other text properties
						// of this wrapper.
						return (string)ExcelBandageBase.Resolve(wrappedObject.ScreenTip);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                } while (true);
            }
            set
            {
                // Uses the same setter loop as SubAddress, with its own counter starting at ten.
                uint retryCount = 10;
                do
                {
                    try
                    {
						 // On the tenth failure with the retried code, the bare throw rethrows the
						 // last COMException itself with its original stack trace, so callers see
						 // the error from the wrapped call.
						 wrappedObject.ScreenTip = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                } while (true);
            }
        }

        public string TextToDisplay
        {
            get
            {
                uint retryCount = 10;
                do
                {
                    try
                    {
						// Its read and write follow the same loop, so one stuck call blocks the
						// thread for nine 50 ms sleeps plus the time of ten calls.
						return (string)ExcelBandageBase.Resolve(wrappedObject.TextToDisplay);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                } while (true);
            }
            set
            {
                uint retryCount = 10;
                do
                {
                    try
                    {
						 // break runs only when this assignment returns normally; any exception
						 // skips it and goes to the handler.
						 wrappedObject.TextToDisplay = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retryCount == 0) { throw; }
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                } while (true);
            }
        }
    }
}
