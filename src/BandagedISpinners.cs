/*
 * Wraps an Excel ISpinners collection so that callers can use it through the same interface while
 * every call is forwarded to the Excel object held in wrappedObject. The shared ExcelBandageBase
 * supplies Unwrap, which is applied to incoming method arguments, and Resolve, which is applied to
 * every value coming back from Excel before it is cast and returned. Each method and property
 * accessor, apart from WrappedObject, Equals, GetHashCode and GetEnumerator, runs the same loop:
 * it tries the Excel call and, if it fails with a COMException carrying ExcelBusyErrorCode, sleeps
 * 50 ms and tries again, up to ten attempts. Any other COMException, and the tenth busy error, is
 * rethrown unchanged. WrappedObject must be set before any other member is used, because every
 * member reads the field directly.
 */
namespace ExcelBandage
{
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Threading;
    using Excel = Microsoft.Office.Interop.Excel;

    /// <summary>
    /// Forwarding wrapper around an Excel.ISpinners, exposed both as that interface and as a plain
    /// IEnumerable so that foreach over the wrapper yields resolved items rather than raw Excel
    /// objects.
    /// </summary>
    public class BandagedISpinners : ExcelBandageBase, Excel.ISpinners, IEnumerable
    {

        #region Properties

        /// <summary>
        /// HRESULT that the retry loops compare against COMException.ErrorCode; only a failure with
        /// exactly this code is retried, and every other COM error code goes straight back to the
        /// caller.
        /// </summary>
        private const int ExcelBusyErrorCode = -2146777998;

        /// <summary>
        /// The Excel collection that every member forwards to; it stays null until the
        /// WrappedObject setter assigns it, and any member used before that fails with a
        /// NullReferenceException.
        /// </summary>
        private Excel.ISpinners wrappedObject;

        public override object WrappedObject {
            get { return this.wrappedObject; }
            // The cast means a value that is not an Excel.ISpinners fails here with an
            // InvalidCastException rather than later, while a null value passes the cast and
            // leaves the wrapper with nothing to forward to.
            set { this.wrappedObject = (Excel.ISpinners)value; }
        }

        #endregion

        #region Utilities

        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper compared with another wrapper, or with
            // the raw Excel object it holds, is judged by the underlying Excel objects and not by
            // wrapper identity.
            return this.wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Hashing the wrapped object keeps GetHashCode consistent with Equals above: two
            // wrappers around the same Excel object produce the same hash code.
            return this.wrappedObject.GetHashCode();
        }
        #endregion

        #region Methods

        /// <summary>
        ///  Dummy 3.
        /// </summary>
        public void _Dummy3()
        {
            // Attempt budget for the loop below. With 10, a call that keeps hitting the busy error
            // is tried ten times with nine 50 ms pauses in between, about 450 ms of sleeping,
            // before the last busy exception reaches the caller.
            uint retryCount = 10;
            while (true) {
                try {
                    this.wrappedObject._Dummy3();
                    break;
                } catch (COMException e) {
                    // Only the busy code is treated as temporary; the comparison is on the raw
                    // ErrorCode, so a COMException with any other code is never retried.
                    if (e.ErrorCode == ExcelBusyErrorCode) {
                        // The counter is decremented before the test, so it reaches zero on the
                        // tenth busy failure and the loop rethrows instead of sleeping again;
                        // because it stops at zero, the unsigned counter never wraps around.
                        if ((--retryCount) == 0) {
                            throw;
                        }
                        // Blocks the calling thread for 50 ms before the next attempt, giving
                        // Excel time to finish whatever made it busy.
                        Thread.Sleep(50);
                        continue;
                    }

                    // A bare throw keeps the original stack trace and COM error code, so callers
                    // see the same exception they would get from the Excel object directly.
                    throw;
                }
            }
        }

        /// <summary>
        /// Brings a shape or range of shapes to the front of the z-order.
        /// </summary>
        public object BringToFront()
        {
            // Same retry budget as the other members: up to ten attempts, nine 50 ms pauses, then
            // the busy exception is rethrown.
            uint retryCount = 10;
            object result;
            while (true) {
                try {
                    // The value Excel returns is passed through Resolve before being stored, so
                    // the caller receives whatever Resolve makes of it rather than the raw COM
                    // object.
                    result = Resolve(this.wrappedObject.BringToFront());
                    break;
                } catch (COMException e) {
                    if (e.ErrorCode == ExcelBusyErrorCode) {
                        if ((--retryCount) == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
            // Reached only after a successful attempt, since every failure path in the loop either
            // continues or throws, so result is always assigned here.
            return result;
        }

        /// <summary>
        /// Copies the object to the Clipboard.
        /// </summary>
        public object Copy()
        {
            // Retry counter for Copy; a busy Excel is tried at most ten times before the error is
            // passed on.
            uint retryCount = 10;
            object result;
            while (true) {
                try {
                    // The Excel return value goes through Resolve and is returned as a plain
                    // object with no further cast.
                    result = Resolve(this.wrappedObject.Copy());
                    break;
                } catch (COMException e) {
                    if (e.ErrorCode == ExcelBusyErrorCode) {
                        if ((--retryCount) == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
            return result;
        }

        /// <summary>
        /// Copies a Shape object as a picture to the Clipboard.
        /// </summary>
        public object CopyPicture(Excel.XlPictureAppearance Appearance, Excel.XlCopyPictureFormat Format)
        {
            // Both enum arguments are boxed into Unwrap and cast back; the cast requires Unwrap to
            // hand back a value of the same enum type, otherwise an InvalidCastException is thrown
            // before Excel is called.
            Appearance = (Excel.XlPictureAppearance)Unwrap(Appearance);
            Format = (Excel.XlCopyPictureFormat)Unwrap(Format);
            uint retryCount = 10;
            object result;
            while (true) {
                try {
                    // The arguments are unwrapped once, before the loop, so each retry sends Excel
                    // the same already-unwrapped values.
                    result = Resolve(this.wrappedObject.CopyPicture(Appearance, Format));
                    break;
                } catch (COMException e) {
                    if (e.ErrorCode == ExcelBusyErrorCode) {
                        if ((--retryCount) == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
            return result;
        }

        /// <summary>
        /// Cuts the object to the Clipboard.
        /// </summary>
        public object Cut()
        {
            // Cut follows the same pattern as Copy: ten attempts on the busy error, every other
            // COMException rethrown at once.
            uint retryCount = 10;
            object result;
            while (true) {
                try {
                    // The result of each successful call is resolved before it leaves the loop; a
                    // busy failure leaves result unassigned and starts a new attempt.
                    result = Resolve(this.wrappedObject.Cut());
                    break;
                } catch (COMException e) {
                    if (e.ErrorCode == ExcelBusyErrorCode) {
                        if ((--retryCount) == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
            return result;
        }
        /// <summary>
        /// Deletes the object.
        /// </summary>
        public object Delete()
        {
            // Retry budget for Delete; if Excel stays busy for all ten attempts, the tenth
            // exception reaches the caller.
            uint retryCount = 10;
            object result;
            while (true) {
                try {
                    // Resolve is applied to Excel's return value here, inside the try, so an
                    // exception from Resolve itself is treated like an exception from the Excel
                    // call.
                    result = Resolve(this.wrappedObject.Delete());
                    break;
                } catch (COMException e) {
                    if (e.ErrorCode == ExcelBusyErrorCode) {
                        if ((--retryCount) == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
            return result;
        }

        /// <summary>
        /// Duplicates the shape and returns the new Shape object.
        /// </summary>
        public object Duplicate()
        {
            // Duplicate retries the same way; only a busy COMException leads to another attempt.
            uint retryCount = 10;
            object result;
            while (true) {
                try {
                    // The value Excel returns is resolved and returned as an object, so callers
                    // must cast it themselves.
                    result = Resolve(this.wrappedObject.Duplicate());
                    break;
                } catch (COMException e) {
                    if (e.ErrorCode == ExcelBusyErrorCode) {
                        if ((--retryCount) == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
            return result;
        }

        /// <summary>
        ///  Dummy 12.
        /// </summary>
        public void _Dummy12()
        {
            // A void forward: there is no result to resolve, and the loop only decides whether to
            // retry, rethrow or finish.
            uint retryCount = 10;
            while (true) {
                try {
                    // A successful call breaks out of the loop; a busy failure sleeps and calls
                    // again with nothing else changed.
                    this.wrappedObject._Dummy12();
                    break;
                } catch (COMException e) {
                    if (e.ErrorCode == ExcelBusyErrorCode) {
                        if ((--retryCount) == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
        }

        /// <summary>
        ///  Dummy 15.
        /// </summary>
        public void _Dummy15()
        {
            // Same void retry loop as the other underscore-prefixed members: ten attempts, 50 ms
            // apart, on the busy error only.
            uint retryCount = 10;
            while (true) {
                try {
                    this.wrappedObject._Dummy15();
                    break;
                } catch (COMException e) {
                    if (e.ErrorCode == ExcelBusyErrorCode) {
                        if ((--retryCount) == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
        }
        /// <summary>
        /// Selects the object.
        /// </summary>
        public object Select(object Replace)
        {
            // The optional Replace argument is unwrapped once before the loop, so a wrapper passed
            // in reaches Excel as the object it holds.
            Replace = Unwrap(Replace);
            uint retryCount = 10;
            object result;
            while (true) {
                try {
                    // The unwrapped argument is reused on each attempt, and Excel's return value
                    // is resolved before being handed back.
                    result = Resolve(this.wrappedObject.Select(Replace));
                    break;
                } catch (COMException e) {
                    if (e.ErrorCode == ExcelBusyErrorCode) {
                        if ((--retryCount) == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
            return result;
        }

        /// <summary>
        /// Moves the specified shape to the back of the z-order.
        /// </summary>
        public object SendToBack()
        {
            // SendToBack uses the same ten-attempt busy retry as BringToFront.
            uint retryCount = 10;
            object result;
            while (true) {
                try {
                    // Excel's return value is resolved and returned unchanged in type, as an
                    // object.
                    result = Resolve(this.wrappedObject.SendToBack());
                    break;
                } catch (COMException e) {
                    if (e.ErrorCode == ExcelBusyErrorCode) {
                        if ((--retryCount) == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
            return result;
        }
        /// <summary>
        ///  Dummy 22.
        /// </summary>
        public void _Dummy22()
        {
            // Void forward with the shared retry loop; nothing is returned and a successful call
            // simply ends the method.
            uint retryCount = 10;
            while (true) {
                try {
                    this.wrappedObject._Dummy22();
                    break;
                } catch (COMException e) {
                    if (e.ErrorCode == ExcelBusyErrorCode) {
                        if ((--retryCount) == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
        }
        /// <summary>
        /// Adds a spinner control to the worksheet.
        /// </summary>
        public Excel.Spinner Add(double Left, double Top, double Width, double Height)
        {
            // Each coordinate is boxed into Unwrap and unboxed back to double; the unboxing cast
            // succeeds only if Unwrap returns a boxed double, otherwise an InvalidCastException is
            // thrown before Excel is called.
            Left = (double)Unwrap(Left);
            Top = (double)Unwrap(Top);
            Width = (double)Unwrap(Width);
            Height = (double)Unwrap(Height);
            uint retryCount = 10;
            Excel.Spinner result;
            while (true) {
                try {
                    // The resolved result is cast to Excel.Spinner, so if Resolve returns
                    // something that does not implement that interface, the call fails with an
                    // InvalidCastException that the loop does not catch or retry.
                    result = (Excel.Spinner)Resolve(this.wrappedObject.Add(Left, Top, Width, Height));
                    break;
                } catch (COMException e) {
                    if (e.ErrorCode == ExcelBusyErrorCode) {
                        if ((--retryCount) == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
            return result;
        }

        /// <summary>
        /// Forwards Group under the same busy retry; the wrapper adds no checks of its own on what
        /// is being grouped.
        /// </summary>
        public Excel.GroupObject Group()
        {
            uint retryCount = 10;
            Excel.GroupObject result;
            while (true) {
                try {
                    // The resolved value must be an Excel.GroupObject; any other type gives an
                    // InvalidCastException that passes straight to the caller.
                    result = (Excel.GroupObject)Resolve(this.wrappedObject.Group());
                    break;
                } catch (COMException e) {
                    if (e.ErrorCode == ExcelBusyErrorCode) {
                        if ((--retryCount) == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
            return result;
        }
        /// <summary>
        /// Returns a single object from the collection.
        /// </summary>
        public object Item(object Index)
        {
            // Index is unwrapped before the loop, so either a raw value or a wrapped object can be
            // passed and Excel receives the unwrapped form.
            Index = Unwrap(Index);
            uint retryCount = 10;
            object result;
            while (true) {
                try {
                    // The item Excel returns is resolved before it is returned, giving the same
                    // treatment that GetEnumerator gives to each element.
                    result = Resolve(this.wrappedObject.Item(Index));
                    break;
                } catch (COMException e) {
                    if (e.ErrorCode == ExcelBusyErrorCode) {
                        if ((--retryCount) == 0) {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }

                    throw;
                }
            }
            return result;
        }

        /// <summary>
        ///  Returns an enumerator that iterates through the collection.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            // An iterator, so nothing runs until the caller first calls MoveNext, and the Excel
            // collection is walked lazily. Unlike the other members, there is no busy retry here:
            // a COMException raised while enumerating reaches the caller on the first attempt.
            foreach (object item in this.wrappedObject) {
                // Each element is resolved as it is yielded, so foreach over the wrapper gives the
                // same kind of values that Item returns.
                yield return Resolve(item);
            }
        }
        #endregion

        #region Public Properties

        /// <summary>
        ///  Returns an Application object that represents the Microsoft Excel application.
        /// </summary>
        public Excel.Application Application {
            // Getters use the same retry shape as the methods: ten attempts, 50 ms apart, on the
            // busy error only.
            get {
                uint retryCount = 10;
                Excel.Application result;
                while (true) {
                    try {
                        // The resolved value is cast to Excel.Application; a Resolve result of
                        // another type throws an InvalidCastException that is not retried.
                        result = (Excel.Application)Resolve(this.wrappedObject.Application);
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return result;
            }
        }

        /// <summary>
        ///  Returns a ShapeRange object that contains only one Shape object.
        /// </summary>
        /// <value>Returns a ShapeRange object that contains only one Shape object.</value>
        public Excel.ShapeRange ShapeRange {
            // Read-only forward with the busy retry; the wrapper stores nothing, so each read asks
            // Excel again.
            get {
                uint retryCount = 10;
                Excel.ShapeRange result;
                while (true) {
                    try {
                        // The result must resolve to something implementing Excel.ShapeRange, or
                        // the cast throws outside the busy check.
                        result = (Excel.ShapeRange)Resolve(this.wrappedObject.ShapeRange);
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return result;
            }
        }

        /// <summary>
        ///  Returns the creator of the specified object: Microsoft Excel.
        /// </summary>
        public Excel.XlCreator Creator {
            // Read-only; each read goes to Excel under the busy retry.
            get {
                uint retryCount = 10;
                Excel.XlCreator result;
                while (true) {
                    try {
                        // Casting the resolved object to the XlCreator enum is an unboxing cast,
                        // so it succeeds only if Resolve returns a boxed value of that enum type
                        // or of its underlying int type.
                        result = (Excel.XlCreator)Resolve(this.wrappedObject.Creator);
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return result;
            }
        }

        /// <summary>
        ///  Returns the parent object for the specified spinner controls.
        /// </summary>
        public object Parent {
            // Returned as a plain object after Resolve, with no cast, so this getter cannot fail
            // on type.
            get {
                uint retryCount = 10;
                object result;
                while (true) {
                    try {
                        // Resolve is applied to Parent too, so the caller gets whatever Resolve
                        // makes of the parent object rather than the raw Excel object.
                        result = Resolve(this.wrappedObject.Parent);
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return result;
            }
        }
        /// <summary>
        ///  True if the spinner control is enabled.
        /// </summary>
        /// <value>True if the spinner control is enabled.</value>
        public bool Enabled {
            // Getter with the standard busy retry; every read is a fresh call to Excel.
            get {
                uint retryCount = 10;
                bool result;
                while (true) {
                    try {
                        // The cast to bool is an unboxing cast: it works only if Resolve returns a
                        // boxed bool, and any other type raises an InvalidCastException that the
                        // loop rethrows at once.
                        result = (bool)Resolve(this.wrappedObject.Enabled);
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return result;
            }
            // Setters use the same ten-attempt loop but pass value straight to Excel, with no
            // Unwrap call, unlike the method arguments above.
            set {
                uint retryCount = 10;
                while (true) {
                    try {
                        // The assignment is repeated on every attempt, so a busy failure leads to
                        // the same value being written again up to nine more times.
                        this.wrappedObject.Enabled = value;
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        ///  Height
        /// </summary>
        public double Height {
            // Double getter with busy retry; each read asks Excel afresh.
            get {
                uint retryCount = 10;
                double result;
                while (true) {
                    try {
                        // Unboxing to double requires Resolve to return a boxed double exactly; a
                        // boxed int or float would make this cast throw.
                        result = (double)Resolve(this.wrappedObject.Height);
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return result;
            }
            // Height setter: the value goes to Excel as given, retried on the busy error only.
            set {
                uint retryCount = 10;
                while (true) {
                    try {
                        this.wrappedObject.Height = value;
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        ///  Left
        /// </summary>
        public double Left {
            // Left follows the same getter shape as Height: ten attempts, then the busy exception
            // is passed on.
            get {
                uint retryCount = 10;
                double result;
                while (true) {
                    try {
                        // The resolved value is unboxed to double, with the same exact-type rule
                        // as the other double getters.
                        result = (double)Resolve(this.wrappedObject.Left);
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return result;
            }
            // The new Left value is sent unchanged on each attempt; other COM errors leave the
            // property as Excel had it and reach the caller.
            set {
                uint retryCount = 10;
                while (true) {
                    try {
                        this.wrappedObject.Left = value;
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        ///  True if the spinner control is locked.
        /// </summary>
        /// <value>True if the spinner control is locked.</value>
        public bool Locked {
            // Locked getter, retried while Excel reports busy.
            get {
                uint retryCount = 10;
                bool result;
                while (true) {
                    try {
                        // Unboxing to bool; a non-bool result from Resolve throws outside the busy
                        // check.
                        result = (bool)Resolve(this.wrappedObject.Locked);
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return result;
            }
            // Writes Locked with the standard retry; the value is not unwrapped.
            set {
                uint retryCount = 10;
                while (true) {
                    try {
                        this.wrappedObject.Locked = value;
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        ///  OnAction
        /// </summary>
        public string OnAction {
            // String getter with the standard busy retry.
            get {
                uint retryCount = 10;
                string result;
                while (true) {
                    try {
                        // The cast to string is a reference conversion, so a null returned by
                        // Resolve passes through as null rather than throwing.
                        result = (string)Resolve(this.wrappedObject.OnAction);
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return result;
            }
            // The string is handed to Excel as is, including null, and the write is retried only
            // on the busy error.
            set {
                uint retryCount = 10;
                while (true) {
                    try {
                        this.wrappedObject.OnAction = value;
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        ///  Placement
        /// </summary>
        public object Placement {
            // Object-typed getter: the resolved value is returned without a cast, so this read
            // cannot fail on type.
            get {
                uint retryCount = 10;
                object result;
                while (true) {
                    try {
                        // Resolve is applied before returning, so callers get whatever Resolve
                        // makes of Excel's value rather than the raw value.
                        result = Resolve(this.wrappedObject.Placement);
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return result;
            }
            // The object value is assigned to Excel as given, without Unwrap, under the same retry
            // loop.
            set {
                uint retryCount = 10;
                while (true) {
                    try {
                        this.wrappedObject.Placement = value;
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Determines whether an object is printed when the associated document is printed. True if the object is printed; False if the object is not printed.
        /// </summary>
        public bool PrintObject {
            // PrintObject getter, retried on busy.
            get {
                uint retryCount = 10;
                bool result;
                while (true) {
                    try {
                        // The result must resolve to a boxed bool for this unboxing cast to
                        // succeed.
                        result = (bool)Resolve(this.wrappedObject.PrintObject);
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return result;
            }
            // Writes PrintObject through the same busy retry; any other COMException is rethrown
            // on the first attempt.
            set {
                uint retryCount = 10;
                while (true) {
                    try {
                        this.wrappedObject.PrintObject = value;
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Top
        /// </summary>
        public double Top {
            // Top getter; same retry and the same exact-double unboxing rule as Left and Height.
            get {
                uint retryCount = 10;
                double result;
                while (true) {
                    try {
                        // Resolve's result is unboxed to double, so it must be a boxed double.
                        result = (double)Resolve(this.wrappedObject.Top);
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return result;
            }
            // Sets Top on Excel, re-sending the same value on each busy retry.
            set {
                uint retryCount = 10;
                while (true) {
                    try {
                        this.wrappedObject.Top = value;
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// True if the spinner control is visible.
        /// </summary>
        /// <value>True if the spinner control is visible.</value>
        public bool Visible {
            // Visible getter with busy retry.
            get {
                uint retryCount = 10;
                bool result;
                while (true) {
                    try {
                        // Unboxing to bool, as in the other bool getters.
                        result = (bool)Resolve(this.wrappedObject.Visible);
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return result;
            }
            // Visible setter: value passed straight through, retried on the busy error only.
            set {
                uint retryCount = 10;
                while (true) {
                    try {
                        this.wrappedObject.Visible = value;
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Width
        /// </summary>
        public double Width {
            // Width getter, same shape as the other position and size getters.
            get {
                uint retryCount = 10;
                double result;
                while (true) {
                    try {
                        // Resolve's result is unboxed to double, which requires a boxed double.
                        result = (double)Resolve(this.wrappedObject.Width);
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return result;
            }
            // Width setter with the shared retry loop.
            set {
                uint retryCount = 10;
                while (true) {
                    try {
                        this.wrappedObject.Width = value;
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        ///  Returns the position of the shape in the z-order.
        /// </summary>
        public int ZOrder {
            // Read-only int property; each read is a fresh Excel call under the busy retry.
            get {
                uint retryCount = 10;
                int result;
                while (true) {
                    try {
                        // The int cast is an unboxing cast, so a boxed short, long or double
                        // returned by Resolve would throw rather than convert.
                        result = (int)Resolve(this.wrappedObject.ZOrder);
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Default
        /// </summary>
        public int _Default {
            // _Default getter, retried on the busy error.
            get {
                uint retryCount = 10;
                int result;
                while (true) {
                    try {
                        // Unboxed to int, so Resolve must yield a boxed int.
                        result = (int)Resolve(this.wrappedObject._Default);
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return result;
            }
            // Writes _Default to Excel as given, with the standard retry loop.
            set {
                uint retryCount = 10;
                while (true) {
                    try {
                        this.wrappedObject._Default = value;
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// True if the spinner control has a three-dimensional appearance in Microsoft Excel. True (default) if the spinner control has a three-dimensional appearance.
        /// </summary>
        /// <value>True if the spinner control has a three-dimensional appearance in Microsoft Excel. True (default) if the spinner control has a three-dimensional appearance.</value>
        public bool Display3DShading {
            // Display3DShading getter with the standard busy retry.
            get {
                uint retryCount = 10;
                bool result;
                while (true) {
                    try {
                        // Resolve's result is unboxed to bool, so any other type throws.
                        result = (bool)Resolve(this.wrappedObject.Display3DShading);
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return result;
            }
            // Setter passes the bool straight to Excel; a busy failure resends it.
            set {
                uint retryCount = 10;
                while (true) {
                    try {
                        this.wrappedObject.Display3DShading = value;
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        ///  Sets or returns the cell linked to the value of the spinner control.
        /// </summary>
        public string LinkedCell {
            // LinkedCell getter, retried while Excel is busy.
            get {
                uint retryCount = 10;
                string result;
                while (true) {
                    try {
                        // Reference cast to string, so a null result stays null instead of
                        // throwing.
                        result = (string)Resolve(this.wrappedObject.LinkedCell);
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return result;
            }
            // The string is passed to Excel unchanged, and the wrapper does not check it; Excel's
            // own rejection of a value arrives as a COMException that is rethrown unless it
            // carries the busy code.
            set {
                uint retryCount = 10;
                while (true) {
                    try {
                        this.wrappedObject.LinkedCell = value;
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        ///  Sets or returns the maximum value for the spinner.
        /// </summary>
        public int Max {
            // Max getter with busy retry.
            get {
                uint retryCount = 10;
                int result;
                while (true) {
                    try {
                        // Unboxing cast to int: Resolve must return a boxed int.
                        result = (int)Resolve(this.wrappedObject.Max);
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return result;
            }
            // Max is written without any check against Min or Value in the wrapper; the value goes
            // straight to Excel under the retry loop.
            set {
                uint retryCount = 10;
                while (true) {
                    try {
                        this.wrappedObject.Max = value;
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        ///  Sets or returns the minimum value for the spinner.
        /// </summary>
        public int Min {
            // Min getter, same shape as Max.
            get {
                uint retryCount = 10;
                int result;
                while (true) {
                    try {
                        // Resolve must return a boxed int for this unboxing cast to succeed.
                        result = (int)Resolve(this.wrappedObject.Min);
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return result;
            }
            // Min is written straight through, with no range check here against Max.
            set {
                uint retryCount = 10;
                while (true) {
                    try {
                        this.wrappedObject.Min = value;
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        ///  Sets or returns the amount by which the spinner value changes when the spinner is clicked.
        /// </summary>
        public int SmallChange {
            // SmallChange getter with busy retry.
            get {
                uint retryCount = 10;
                int result;
                while (true) {
                    try {
                        // The resolved value is unboxed to int.
                        result = (int)Resolve(this.wrappedObject.SmallChange);
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return result;
            }
            // SmallChange is sent to Excel as given; only the busy error is retried.
            set {
                uint retryCount = 10;
                while (true) {
                    try {
                        this.wrappedObject.SmallChange = value;
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        ///  Sets or returns the current value of the spinner.
        /// </summary>
        public int Value {
            // Value getter; each read goes to Excel, so it reflects the current state of the
            // control rather than a cached number.
            get {
                uint retryCount = 10;
                int result;
                while (true) {
                    try {
                        // Unboxing to int, with the same exact-type rule as the other int getters.
                        result = (int)Resolve(this.wrappedObject.Value);
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return result;
            }
            // Sets Value directly on Excel; the wrapper does not clamp it between Min and Max.
            set {
                uint retryCount = 10;
                while (true) {
                    try {
                        this.wrappedObject.Value = value;
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        ///  Count
        /// </summary>
        public int Count {
            // Count is read from Excel on every access under the busy retry, so it can differ
            // between reads if the collection changes in between.
            get {
                uint retryCount = 10;
                int result;
                while (true) {
                    try {
                        // Resolve's result is unboxed to int, so it must be a boxed int or the
                        // read throws without a retry.
                        result = (int)Resolve(this.wrappedObject.Count);
                        break;
                    } catch (COMException e) {
                        if (e.ErrorCode == ExcelBusyErrorCode) {
                            if ((--retryCount) == 0) {
                                throw;
                            }
                            Thread.Sleep(50);
                            continue;
                        }

                        throw;
                    }
                }
                return result;
            }
        }

        #endregion
    }
}
