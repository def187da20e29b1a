/*
 * Puts a bounded retry around each member of an Excel query-table COM interface by holding one
 * _QueryTable and passing each call through to it. Every method, getter and setter runs the same
 * loop: it calls the wrapped member, returns on success, and on a COMException carrying
 * VBA_E_IGNORE it sleeps COM_RESEND_WAIT_MSECS and tries again until retryCount attempts are used.
 * Method arguments go through ExcelBandageBase.Unwrap once, before the loop, and getter results go
 * through ExcelBandageBase.Resolve before being cast to the declared type. The wrapped object is
 * the only state here, so WrappedObject must be set before any member is used.
 */
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage {

    /// <summary>
    /// Wraps one _QueryTable and forwards every member of that interface to it. Each member makes
    /// its own attempts. A COMException whose ErrorCode equals VBA_E_IGNORE is retried after
    /// a pause. Every other exception reaches the caller on its first throw, unchanged.
    /// </summary>
    public class Bandaged_QueryTable : ExcelBandageBase, _QueryTable {

        /// <summary>
        /// Total attempts per call, counting the first. Each loop pre-decrements a uint copy and
        /// retries only while the result is non-zero, so 10 gives 10 calls and 9 pauses. It must
        /// stay at least 1: with 0, the first decrement wraps the uint to 4294967295, and a call
        /// that keeps being rejected would be retried about four billion times.
        /// </summary>
        private const uint retryCount = 10;
        /// <summary>
        /// The one error code, compared against COMException.ErrorCode, that leads to a retry.
        /// ErrorCode is a signed int, so the constant is written as a negative int to compare
        /// equal. Any other code is rethrown the first time it is seen.
        /// </summary>
        private const int VBA_E_IGNORE = -2146777998;
        /// <summary>
        /// Pause between attempts, in milliseconds, passed to Thread.Sleep, which blocks the
        /// calling thread. With retryCount at 10, a call that fails with VBA_E_IGNORE every time
        /// sleeps 9 × 50 = 450 ms in total before the exception escapes, plus the time the ten COM
        /// calls take.
        /// </summary>
        private const int COM_RESEND_WAIT_MSECS = 50;

        /// <summary>
        /// The single COM object that every member forwards to. Nothing here checks it for null: if
        /// it was never set, each member throws NullReferenceException, which is not a COMException
        /// and so is never retried.
        /// </summary>
        private _QueryTable wrappedObject;
        /// <summary>
        /// Exposes the wrapped object to ExcelBandageBase as a plain object. The setter casts to
        /// _QueryTable, so assigning any other type throws InvalidCastException at the moment of
        /// assignment, while null passes the cast and is stored as is.
        /// </summary>
        public override object WrappedObject {get => wrappedObject; set => wrappedObject = (_QueryTable)value;}

        /// <summary>
        /// Equality is decided by the wrapped object, which is compared with
        /// ExcelBandageBase.Unwrap(obj) rather than with obj itself. The identity of the wrapper
        /// instance plays no part, and no retry loop guards this call.
        /// </summary>
        public override bool Equals(object obj) {
            return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        /// <summary>
        /// Hashes the wrapped object, just as Equals looks only at the wrapped object. Equal
        /// results therefore hash alike whenever the wrapped object's own Equals and GetHashCode
        /// agree with each other.
        /// </summary>
        public override int GetHashCode() {
            return wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Takes no arguments, so nothing is unwrapped. Trace of the loop that every member shares:
        /// failureCounter starts at 10, and each VBA_E_IGNORE failure decrements it first. If the
        /// new value is not 0, the thread sleeps 50 ms and calls again. The tenth failure in a row
        /// brings it to 0, so the sleep is skipped and the exception is rethrown.
        /// </summary>
        public void ResetTimer() {
            // A new counter for each call, so the failures of one call never shorten the budget of
            // a later call or of another member.
            uint failureCounter = retryCount;
            while (true) {
                try {
                    // Runs again on every pass. The return ends the loop, so a success after
                    // earlier failures returns normally and leaves no trace of them.
                    wrappedObject.ResetTimer();
                    return;
                } catch (COMException e) {
                    // Two conditions must both hold for a retry: the matching code and attempts
                    // still left. If either fails, control falls through to the rethrow.
                    if (e.ErrorCode == VBA_E_IGNORE) {
                        // Pre-decrement: the test sees the count after this failure has been
                        // charged, which is why 10 means 10 attempts rather than 11.
                        if (--failureCounter != 0) {
                            // Blocks this thread for the full pause. The wait has no cancellation
                            // path, so a caller cannot cut the 450 ms worst case short.
                            System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                            // Jumps back to the top of the while loop and so reissues the same
                            // call on the wrapped object.
                            continue;
                        }
                    }
                    // A bare throw rethrows the caught COMException with its stack trace and
                    // ErrorCode intact, so the caller sees the same error the COM call raised on
                    // its last attempt.
                    throw;
                }
            }
        }

        /// <summary>
        /// The arguments are prepared once, before any attempt, so every retry sends the same
        /// values and Unwrap does not run again on each attempt.
        /// </summary>
        public void SaveAsODC(string ODCFileName, object Description, object Keywords) {
            // The result of Unwrap is cast back to string. A null file name passes through as
            // null, and a non-string result would throw InvalidCastException before any COM call
            // is made.
            ODCFileName = (string)ExcelBandageBase.Unwrap(ODCFileName);
            // Description and Keywords are typed object, so whatever Unwrap returns, null
            // included, is passed on without a cast.
            Description = ExcelBandageBase.Unwrap(Description);
            Keywords = ExcelBandageBase.Unwrap(Keywords);

            // The counter starts only after the arguments are prepared, so an exception from
            // Unwrap is raised outside the try and is never retried.
            uint failureCounter = retryCount;
            while (true) {
                try {
                    // If this fails with VBA_E_IGNORE, the same three values are sent again after
                    // the pause. The loop never reads or unwraps them a second time.
                    wrappedObject.SaveAsODC(ODCFileName, Description, Keywords);
                    return;
                } catch (COMException e) {
                    if (e.ErrorCode == VBA_E_IGNORE) {
                        if (--failureCounter != 0) {
                            System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                            continue;
                        }
                    }
                    // Reached after the tenth VBA_E_IGNORE failure or on the first COMException
                    // with any other code. It ends the save attempt with the original exception.
                    throw;
                }
            }
        }

        /// <summary>
        /// Same loop as ResetTimer, with no arguments. A VBA_E_IGNORE failure resends the cancel
        /// request up to nine more times, 50 ms apart.
        /// </summary>
        public void CancelRefresh() {
            uint failureCounter = retryCount;
            while (true) {
                try {
                    // A normal return from the COM call ends the method at once. The call returns
                    // nothing, so Resolve is not involved.
                    wrappedObject.CancelRefresh();
                    return;
                } catch (COMException e) {
                    if (e.ErrorCode == VBA_E_IGNORE) {
                        if (--failureCounter != 0) {
                            System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                            continue;
                        }
                    }
                    // Rethrown unchanged once the budget is spent or the error code differs.
                    throw;
                }
            }
        }

        /// <summary>
        /// Sends the delete through the usual retry loop. The wrapped object acts on it;
        /// wrappedObject itself stays set afterwards, so later member calls still go to that same
        /// COM object, and whatever they do then is up to it.
        /// </summary>
        public void Delete() {
            uint failureCounter = retryCount;
            while (true) {
                try {
                    // A retry follows only a VBA_E_IGNORE failure. The first delete that returns
                    // normally ends the loop.
                    wrappedObject.Delete();
                    return;
                } catch (COMException e) {
                    if (e.ErrorCode == VBA_E_IGNORE) {
                        if (--failureCounter != 0) {
                            System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                            continue;
                        }
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// The one member that both takes an argument and returns a value. BackgroundQuery is
        /// unwrapped once, and the bool result is boxed, passed through Resolve and unboxed.
        /// </summary>
        public bool Refresh(object BackgroundQuery) {
            // Reassigning the parameter means all attempts reuse this single unwrapped value, and
            // any exception from Unwrap is raised before the retry budget starts.
            BackgroundQuery = ExcelBandageBase.Unwrap(BackgroundQuery);

            uint failureCounter = retryCount;
            while (true) {
                try {
                    // The (object) cast boxes the bool so that Resolve can take it. The (bool)
                    // cast then unboxes and throws InvalidCastException if Resolve returns
                    // anything but a boxed bool, or NullReferenceException if it returns null.
                    // Neither is a COMException, so neither is retried.
                    var result = (bool)ExcelBandageBase.Resolve((object)wrappedObject.Refresh(BackgroundQuery));
                    return result;
                } catch (COMException e) {
                    if (e.ErrorCode == VBA_E_IGNORE) {
                        if (--failureCounter != 0) {
                            System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                            continue;
                        }
                    }
                    // Reached only for a COMException that either has another code or comes after
                    // ten VBA_E_IGNORE failures.
                    throw;
                }
            }
        }

        /// <summary>
        /// Read-only here. The COM getter already returns a reference, so it goes to Resolve
        /// without boxing and the result is cast to Application. A null from Resolve passes the
        /// cast and is returned as null.
        /// </summary>
        public Application Application {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // Each attempt reads the property afresh from the COM object; nothing is
                        // cached in the wrapper between calls.
                        var result = (Application)ExcelBandageBase.Resolve(wrappedObject.Application);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// XlCreator is an enum, so the value is boxed for Resolve and unboxed afterwards. The
        /// unboxing cast works for a boxed XlCreator or a boxed value of its underlying integer
        /// type, and throws InvalidCastException for anything else.
        /// </summary>
        public XlCreator Creator {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        var result = (XlCreator)ExcelBandageBase.Resolve((object)wrappedObject.Creator);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        // The exception leaves the getter unchanged, so a caller reading Creator
                        // sees the COM error directly.
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Typed object, so the result of Resolve is returned with no cast. Nothing here can raise
        /// InvalidCastException; only COM errors reach the retry logic.
        /// </summary>
        public object Parent {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // The (object) cast has no effect on a value that is already object; the
                        // call goes to Resolve as usual.
                        var result = ExcelBandageBase.Resolve((object)wrappedObject.Parent);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// The first read-write property. The getter resolves the value and casts it to string,
        /// while the setter hands the value to the COM property just as it was received.
        /// </summary>
        public string Name {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // Cast to string: a null from Resolve becomes a null name rather than an
                        // exception, while any other non-string type throws InvalidCastException
                        // without a retry.
                        var result = (string)ExcelBandageBase.Resolve(wrappedObject.Name);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // The setter's value is not passed through Unwrap, unlike the arguments of SaveAsODC
            // and Refresh. It goes to the COM property as given, and the same value is sent again
            // on each retry.
            set {
                // Setters keep their own counter, independent of any earlier getter call on the
                // same property, so a read followed by a write can wait up to 450 ms each.
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // A successful assignment returns at once. The new value is not read back
                        // to check it.
                        wrappedObject.Name = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        // Rethrow for the setter: a write still rejected after ten attempts, or
                        // rejected with any other code, surfaces here.
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A bool forwarded both ways. Reads box the bool for Resolve and unbox the result, and
        /// writes send the bool as given.
        /// </summary>
        public bool FieldNames {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // Unboxing needs a boxed bool. A boxed int of 0 or 1 from Resolve would
                        // throw InvalidCastException rather than convert.
                        var result = (bool)ExcelBandageBase.Resolve((object)wrappedObject.FieldNames);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // A failed write is retried with the identical bool. The loop never reads the property
            // back to see whether an earlier attempt took effect.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.FieldNames = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Same bool read and write pattern as FieldNames, each direction with its own ten-attempt
        /// budget.
        /// </summary>
        public bool RowNumbers {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // Boxing and unboxing around Resolve, as in every bool getter here. The
                        // value is read from the COM object on every call.
                        var result = (bool)ExcelBandageBase.Resolve((object)wrappedObject.RowNumbers);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // The value is sent straight to the COM property. A VBA_E_IGNORE failure resends the
            // same bool after 50 ms.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.RowNumbers = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A bool forwarded with the standard retry on both get and set. The wrapper adds no
        /// default or check of its own.
        /// </summary>
        public bool FillAdjacentFormulas {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // Each attempt reads the COM property again; the earlier failed attempts
                        // leave no value behind.
                        var result = (bool)ExcelBandageBase.Resolve((object)wrappedObject.FillAdjacentFormulas);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // Up to ten writes of the same value, then the last COMException is rethrown.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.FillAdjacentFormulas = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A bool read and written through the shared retry loop.
        /// </summary>
        public bool HasAutoFormat {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // A null or non-bool from Resolve throws before return, outside the
                        // COMException path.
                        var result = (bool)ExcelBandageBase.Resolve((object)wrappedObject.HasAutoFormat);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // The assignment is repeated after each VBA_E_IGNORE failure until it returns or the
            // budget runs out.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.HasAutoFormat = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A bool property with the usual retry on both accessors; writes take effect only on the
        /// wrapped COM object.
        /// </summary>
        public bool RefreshOnFileOpen {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // The result is unboxed to bool, so Resolve must return a boxed bool.
                        var result = (bool)ExcelBandageBase.Resolve((object)wrappedObject.RefreshOnFileOpen);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // A failed assignment is retried with the same value; any exception other than
            // COMException is thrown on the first try.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.RefreshOnFileOpen = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only here. Every read goes to the COM object, so two reads in a row can return
        /// different values; nothing is cached in the wrapper.
        /// </summary>
        public bool Refreshing {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // A VBA_E_IGNORE failure while polling this flag costs a 50 ms pause per
                        // retry, up to 450 ms before the error surfaces.
                        var result = (bool)ExcelBandageBase.Resolve((object)wrappedObject.Refreshing);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only bool, fetched through the standard retry on every access.
        /// </summary>
        public bool FetchedRowOverflow {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // Boxed for Resolve and unboxed as bool, so the getter throws
                        // InvalidCastException on any other result type.
                        var result = (bool)ExcelBandageBase.Resolve((object)wrappedObject.FetchedRowOverflow);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Not the Refresh argument of the same name: this is the property on the wrapped object,
        /// read and written through the standard loop.
        /// </summary>
        public bool BackgroundQuery {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // Read afresh on every attempt and every call.
                        var result = (bool)ExcelBandageBase.Resolve((object)wrappedObject.BackgroundQuery);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // Writes the bool directly; retries resend the same value 50 ms apart.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.BackgroundQuery = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// An enum in both directions. The getter boxes the value for Resolve and unboxes it to
        /// XlCellInsertionMode, while the setter sends the enum value unchanged.
        /// </summary>
        public XlCellInsertionMode RefreshStyle {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // The unbox succeeds for a boxed XlCellInsertionMode or a boxed value of
                        // its underlying type, and throws InvalidCastException otherwise.
                        var result = (XlCellInsertionMode)ExcelBandageBase.Resolve((object)wrappedObject.RefreshStyle);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // A value outside the enum's named members is not checked here; it goes to the COM
            // property as given.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.RefreshStyle = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A bool property; each accessor retries VBA_E_IGNORE failures up to ten attempts.
        /// </summary>
        public bool EnableRefresh {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // The getter returns whatever the wrapped object reports, after Resolve
                        // and unboxing.
                        var result = (bool)ExcelBandageBase.Resolve((object)wrappedObject.EnableRefresh);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // The same bool is written on each attempt, with a 50 ms pause between attempts.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.EnableRefresh = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A bool property passed through with the shared retry on both accessors.
        /// </summary>
        public bool SavePassword {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // A null from Resolve here throws NullReferenceException on unboxing,
                        // which is not retried.
                        var result = (bool)ExcelBandageBase.Resolve((object)wrappedObject.SavePassword);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // Retries resend the identical value; nothing is recorded in the wrapper.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.SavePassword = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only Range. The COM result goes to Resolve as a reference and is cast to Range, so
        /// null comes back as null.
        /// </summary>
        public Range Destination {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // A result of another reference type throws InvalidCastException, which
                        // escapes on the first attempt.
                        var result = (Range)ExcelBandageBase.Resolve(wrappedObject.Destination);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Typed object both ways. The getter returns Resolve's result uncast, and the setter
        /// passes the caller's object through unchanged.
        /// </summary>
        public object Connection {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // No cast after Resolve, so whatever Resolve returns, null included,
                        // reaches the caller.
                        var result = ExcelBandageBase.Resolve((object)wrappedObject.Connection);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // No Unwrap call here: whatever object the caller supplies, wrapper or raw, goes to
            // the COM property unchanged, on every attempt.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.Connection = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Typed object in both directions, like Connection. The getter result is not cast after
        /// Resolve.
        /// </summary>
        public object Sql {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // The value is fetched again on each attempt.
                        var result = ExcelBandageBase.Resolve((object)wrappedObject.Sql);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // The caller's object is assigned as is; a VBA_E_IGNORE failure resends that same
            // reference.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.Sql = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A string property. The getter casts Resolve's result to string, with null passing
        /// through, and the setter writes the string unchanged.
        /// </summary>
        public string PostText {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // Any non-string result throws InvalidCastException, which is outside the
                        // retry path.
                        var result = (string)ExcelBandageBase.Resolve(wrappedObject.PostText);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // Null or empty strings are not checked here; they go to the COM property as given.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.PostText = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only Range, resolved and cast like Destination; a null result is returned as null.
        /// </summary>
        public Range ResultRange {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // Each call reads the COM property again, so the Range returned can differ
                        // from one call to the next.
                        var result = (Range)ExcelBandageBase.Resolve(wrappedObject.ResultRange);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only Parameters collection, resolved and cast on each access through the standard
        /// retry.
        /// </summary>
        public Parameters Parameters {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // A Resolve result that is not a Parameters throws InvalidCastException at
                        // once, without a retry.
                        var result = (Parameters)ExcelBandageBase.Resolve(wrappedObject.Parameters);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Typed object both ways, with no cast on read and no Unwrap on write.
        /// </summary>
        public object Recordset {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // The uncast Resolve result is returned as is.
                        var result = ExcelBandageBase.Resolve((object)wrappedObject.Recordset);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // The assignment is repeated only for VBA_E_IGNORE, up to ten times in all.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.Recordset = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A bool property with the standard retry on both accessors.
        /// </summary>
        public bool SaveData {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // Unboxed to bool after Resolve; any other result type throws without a
                        // retry.
                        var result = (bool)ExcelBandageBase.Resolve((object)wrappedObject.SaveData);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // The same bool is resent on each retry, 50 ms apart.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.SaveData = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A bool property forwarded with the shared retry loop.
        /// </summary>
        public bool TablesOnlyFromHTML {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // Read from the COM object on every call and every attempt.
                        var result = (bool)ExcelBandageBase.Resolve((object)wrappedObject.TablesOnlyFromHTML);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // Writes the given bool; failures other than VBA_E_IGNORE are rethrown on the first
            // attempt.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.TablesOnlyFromHTML = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A bool property with the standard retry on both sides.
        /// </summary>
        public bool EnableEditing {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // Boxed for Resolve and unboxed afterwards; a mismatch throws
                        // InvalidCastException.
                        var result = (bool)ExcelBandageBase.Resolve((object)wrappedObject.EnableEditing);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // Up to ten writes of the same value before the last COMException is rethrown.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.EnableEditing = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// An int property. The read boxes the int for Resolve and unboxes the result, and unboxing
        /// needs a boxed int exactly, so a boxed short or long from Resolve would throw
        /// InvalidCastException.
        /// </summary>
        public int TextFilePlatform {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // No conversion is attempted after Resolve; only an exact boxed int
                        // succeeds.
                        var result = (int)ExcelBandageBase.Resolve((object)wrappedObject.TextFilePlatform);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // The int is written unchanged. No range check happens in the wrapper, so any int
            // value reaches the COM property.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.TextFilePlatform = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// An int property with the same exact-unboxing rule as TextFilePlatform.
        /// </summary>
        public int TextFileStartRow {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // Read again from the COM object on every attempt.
                        var result = (int)ExcelBandageBase.Resolve((object)wrappedObject.TextFileStartRow);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // Zero or negative values are not rejected here; the COM object decides what to do
            // with them.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.TextFileStartRow = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// An enum property, boxed and unboxed on read and sent unchanged on write.
        /// </summary>
        public XlTextParsingType TextFileParseType {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // The unbox succeeds for a boxed XlTextParsingType or a boxed value of its
                        // underlying type only.
                        var result = (XlTextParsingType)ExcelBandageBase.Resolve((object)wrappedObject.TextFileParseType);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // Retries resend the same enum value after each VBA_E_IGNORE failure.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.TextFileParseType = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// An enum property handled like TextFileParseType.
        /// </summary>
        public XlTextQualifier TextFileTextQualifier {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // The cast after Resolve throws InvalidCastException for any other boxed
                        // type, and that exception is not retried.
                        var result = (XlTextQualifier)ExcelBandageBase.Resolve((object)wrappedObject.TextFileTextQualifier);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // The enum value is assigned as given, with the shared ten-attempt budget.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.TextFileTextQualifier = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A bool property forwarded with the shared retry loop on get and set.
        /// </summary>
        public bool TextFileConsecutiveDelimiter {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // A null from Resolve throws NullReferenceException on unboxing.
                        var result = (bool)ExcelBandageBase.Resolve((object)wrappedObject.TextFileConsecutiveDelimiter);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // Writes the given bool; VBA_E_IGNORE failures resend it after 50 ms.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.TextFileConsecutiveDelimiter = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A bool property with the standard retry on each accessor.
        /// </summary>
        public bool TextFileTabDelimiter {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // Each read goes to the COM object; the wrapper keeps no copy.
                        var result = (bool)ExcelBandageBase.Resolve((object)wrappedObject.TextFileTabDelimiter);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // The same value is resent on each retry.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.TextFileTabDelimiter = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A bool property forwarded through the shared loop.
        /// </summary>
        public bool TextFileSemicolonDelimiter {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // Unboxed to bool after Resolve.
                        var result = (bool)ExcelBandageBase.Resolve((object)wrappedObject.TextFileSemicolonDelimiter);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // Up to ten attempts, then the original COMException is rethrown.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.TextFileSemicolonDelimiter = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A bool property with the usual retry on both accessors.
        /// </summary>
        public bool TextFileCommaDelimiter {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // The result is read and unboxed on every call.
                        var result = (bool)ExcelBandageBase.Resolve((object)wrappedObject.TextFileCommaDelimiter);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // The assignment is retried only for VBA_E_IGNORE; other codes end the setter at once.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.TextFileCommaDelimiter = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A bool property forwarded with the standard retry.
        /// </summary>
        public bool TextFileSpaceDelimiter {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // Boxed for Resolve and unboxed back to bool.
                        var result = (bool)ExcelBandageBase.Resolve((object)wrappedObject.TextFileSpaceDelimiter);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // The same bool is written again after each 50 ms pause.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.TextFileSpaceDelimiter = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A string property. Null from Resolve is returned as null, and a non-string result throws
        /// InvalidCastException.
        /// </summary>
        public string TextFileOtherDelimiter {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // Read from the COM object on each attempt, with no caching.
                        var result = (string)ExcelBandageBase.Resolve(wrappedObject.TextFileOtherDelimiter);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // The string goes to the COM property as given; its length and content are not checked
            // here.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.TextFileOtherDelimiter = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Typed object in both directions, so no cast follows Resolve and no Unwrap precedes
        /// assignment.
        /// </summary>
        public object TextFileColumnDataTypes {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // Whatever Resolve returns, of any type, is handed back unchanged.
                        var result = ExcelBandageBase.Resolve((object)wrappedObject.TextFileColumnDataTypes);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // The caller's object is assigned as is on each attempt.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.TextFileColumnDataTypes = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Typed object both ways, handled like TextFileColumnDataTypes.
        /// </summary>
        public object TextFileFixedColumnWidths {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // No cast follows Resolve, so no InvalidCastException can arise in this
                        // getter.
                        var result = ExcelBandageBase.Resolve((object)wrappedObject.TextFileFixedColumnWidths);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // The same object is resent after each VBA_E_IGNORE failure.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.TextFileFixedColumnWidths = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A bool property with the standard retry on both accessors.
        /// </summary>
        public bool PreserveColumnInfo {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // Unboxed to bool; a mismatched result throws without a retry.
                        var result = (bool)ExcelBandageBase.Resolve((object)wrappedObject.PreserveColumnInfo);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // Writes the bool unchanged, up to ten attempts.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.PreserveColumnInfo = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A bool property forwarded through the shared loop.
        /// </summary>
        public bool PreserveFormatting {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // Read afresh from the COM object on every attempt.
                        var result = (bool)ExcelBandageBase.Resolve((object)wrappedObject.PreserveFormatting);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // The assignment is repeated only for VBA_E_IGNORE failures.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.PreserveFormatting = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A bool property with the usual retry on get and set.
        /// </summary>
        public bool AdjustColumnWidth {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // Boxed for Resolve and unboxed afterwards.
                        var result = (bool)ExcelBandageBase.Resolve((object)wrappedObject.AdjustColumnWidth);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // The same value is resent after each 50 ms pause.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.AdjustColumnWidth = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Typed object both ways; reads are not cast and writes are not unwrapped.
        /// </summary>
        public object CommandText {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // The uncast Resolve result is returned, null included.
                        var result = ExcelBandageBase.Resolve((object)wrappedObject.CommandText);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // Whatever object the caller passes is assigned unchanged on each attempt.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.CommandText = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// An enum property, boxed for Resolve on read and sent unchanged on write.
        /// </summary>
        public XlCmdType CommandType {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // The unbox to XlCmdType succeeds only for that enum or its underlying
                        // type when boxed.
                        var result = (XlCmdType)ExcelBandageBase.Resolve((object)wrappedObject.CommandType);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // Out-of-range enum values are not checked here before the assignment.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.CommandType = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A bool property forwarded with the standard retry.
        /// </summary>
        public bool TextFilePromptOnRefresh {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // Unboxed to bool after Resolve.
                        var result = (bool)ExcelBandageBase.Resolve((object)wrappedObject.TextFilePromptOnRefresh);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // Writes the given bool; a non-COM exception escapes on the first attempt.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.TextFilePromptOnRefresh = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A read-only enum, boxed for Resolve and unboxed to XlQueryType on each access.
        /// </summary>
        public XlQueryType QueryType {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // A result of any other boxed type throws InvalidCastException without a
                        // retry.
                        var result = (XlQueryType)ExcelBandageBase.Resolve((object)wrappedObject.QueryType);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A bool property with the shared retry on both accessors.
        /// </summary>
        public bool MaintainConnection {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // Read from the COM object on every attempt.
                        var result = (bool)ExcelBandageBase.Resolve((object)wrappedObject.MaintainConnection);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // The same value is resent after each VBA_E_IGNORE failure.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.MaintainConnection = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A string property. Null passes the cast on read, and the value is written unchanged on
        /// set.
        /// </summary>
        public string TextFileDecimalSeparator {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // A non-string from Resolve throws InvalidCastException immediately.
                        var result = (string)ExcelBandageBase.Resolve(wrappedObject.TextFileDecimalSeparator);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // The string is not checked for length here; it goes to the COM property as given.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.TextFileDecimalSeparator = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A string property handled like TextFileDecimalSeparator.
        /// </summary>
        public string TextFileThousandsSeparator {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // Cast to string after Resolve, with null returned as null.
                        var result = (string)ExcelBandageBase.Resolve(wrappedObject.TextFileThousandsSeparator);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // Retries resend the same string 50 ms apart.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.TextFileThousandsSeparator = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// An int property. Unboxing after Resolve needs an exact boxed int.
        /// </summary>
        public int RefreshPeriod {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // Read afresh on every attempt; the wrapper keeps no copy.
                        var result = (int)ExcelBandageBase.Resolve((object)wrappedObject.RefreshPeriod);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // The int is written unchanged, with no range check here.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.RefreshPeriod = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// An enum property, boxed and unboxed on read and written unchanged.
        /// </summary>
        public XlWebSelectionType WebSelectionType {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // The unbox succeeds only for a boxed XlWebSelectionType or its underlying
                        // type.
                        var result = (XlWebSelectionType)ExcelBandageBase.Resolve((object)wrappedObject.WebSelectionType);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // The same enum value is resent on each retry.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.WebSelectionType = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// An enum property handled like WebSelectionType.
        /// </summary>
        public XlWebFormatting WebFormatting {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // A mismatched boxed type throws InvalidCastException outside the retry
                        // path.
                        var result = (XlWebFormatting)ExcelBandageBase.Resolve((object)wrappedObject.WebFormatting);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // Up to ten writes of the same value before the last COMException is rethrown.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.WebFormatting = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A string property. Null passes through on read, and the value is written as given.
        /// </summary>
        public string WebTables {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // A non-string result throws InvalidCastException.
                        var result = (string)ExcelBandageBase.Resolve(wrappedObject.WebTables);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // The string is sent unchanged on each attempt.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.WebTables = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A bool property forwarded through the shared retry loop.
        /// </summary>
        public bool WebPreFormattedTextToColumns {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // Unboxed to bool after Resolve on every call.
                        var result = (bool)ExcelBandageBase.Resolve((object)wrappedObject.WebPreFormattedTextToColumns);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // Writes the given bool; VBA_E_IGNORE failures resend it.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.WebPreFormattedTextToColumns = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A bool property with the standard retry on both accessors.
        /// </summary>
        public bool WebSingleBlockTextImport {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // Boxed for Resolve and unboxed afterwards.
                        var result = (bool)ExcelBandageBase.Resolve((object)wrappedObject.WebSingleBlockTextImport);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // The same value is resent after each 50 ms pause.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.WebSingleBlockTextImport = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A bool property forwarded with the usual retry.
        /// </summary>
        public bool WebDisableDateRecognition {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // Read from the COM object on every attempt.
                        var result = (bool)ExcelBandageBase.Resolve((object)wrappedObject.WebDisableDateRecognition);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // Up to ten attempts to write the same value.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.WebDisableDateRecognition = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A bool property with the shared retry on get and set.
        /// </summary>
        public bool WebConsecutiveDelimitersAsOne {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // Unboxed to bool; a null result throws NullReferenceException.
                        var result = (bool)ExcelBandageBase.Resolve((object)wrappedObject.WebConsecutiveDelimitersAsOne);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // The assignment is retried only for VBA_E_IGNORE.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.WebConsecutiveDelimitersAsOne = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A bool property forwarded through the standard loop.
        /// </summary>
        public bool WebDisableRedirections {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // Read and unboxed on every call.
                        var result = (bool)ExcelBandageBase.Resolve((object)wrappedObject.WebDisableRedirections);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // Writes the given bool, resending it after each VBA_E_IGNORE failure.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.WebDisableRedirections = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Typed object both ways: the getter returns Resolve's result uncast, and the setter
        /// assigns the caller's object unchanged.
        /// </summary>
        public object EditWebPage {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // No cast follows Resolve, so any type is returned.
                        var result = ExcelBandageBase.Resolve((object)wrappedObject.EditWebPage);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // The same object is resent after each retryable failure.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.EditWebPage = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A string property. Null passes the cast on read, and the setter writes the value as
        /// given.
        /// </summary>
        public string SourceConnectionFile {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // A non-string result throws InvalidCastException without a retry.
                        var result = (string)ExcelBandageBase.Resolve(wrappedObject.SourceConnectionFile);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // The string is not checked here before assignment.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.SourceConnectionFile = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A string property handled like SourceConnectionFile.
        /// </summary>
        public string SourceDataFile {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // Cast to string after Resolve, with null returned as null.
                        var result = (string)ExcelBandageBase.Resolve(wrappedObject.SourceDataFile);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // Retries resend the identical string.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.SourceDataFile = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// An enum property, boxed for Resolve on read and sent unchanged on write.
        /// </summary>
        public XlRobustConnect RobustConnect {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // The unbox to XlRobustConnect succeeds only for that enum or its
                        // underlying type when boxed.
                        var result = (XlRobustConnect)ExcelBandageBase.Resolve((object)wrappedObject.RobustConnect);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // Enum values are not checked here before the assignment.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.RobustConnect = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// A bool property with the standard retry on both accessors.
        /// </summary>
        public bool TextFileTrailingMinusNumbers {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // Unboxed to bool after Resolve.
                        var result = (bool)ExcelBandageBase.Resolve((object)wrappedObject.TextFileTrailingMinusNumbers);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // The same bool is resent on each retry, 50 ms apart.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.TextFileTrailingMinusNumbers = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only ListObject, resolved and cast on each access; a null result comes back as
        /// null.
        /// </summary>
        public ListObject ListObject {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // A result of another reference type throws InvalidCastException on the
                        // first attempt.
                        var result = (ListObject)ExcelBandageBase.Resolve(wrappedObject.ListObject);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// An enum property, boxed and unboxed on read and written unchanged.
        /// </summary>
        public XlTextVisualLayoutType TextFileVisualLayout {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // The unbox succeeds only for a boxed XlTextVisualLayoutType or its
                        // underlying type.
                        var result = (XlTextVisualLayoutType)ExcelBandageBase.Resolve((object)wrappedObject.TextFileVisualLayout);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }

            // The same value is resent after each VBA_E_IGNORE failure.
            set {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        wrappedObject.TextFileVisualLayout = value;
                        return;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only WorkbookConnection, resolved and cast through the standard retry.
        /// </summary>
        public WorkbookConnection WorkbookConnection {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // A null from Resolve passes the cast and is returned as null.
                        var result = (WorkbookConnection)ExcelBandageBase.Resolve(wrappedObject.WorkbookConnection);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only Sort, resolved and cast on each call. Like every getter here, it reads the COM
        /// object afresh and keeps nothing in the wrapper.
        /// </summary>
        public Sort Sort {
            get {
                uint failureCounter = retryCount;
                while (true) {
                    try {
                        // Any result that is not a Sort throws InvalidCastException, which escapes
                        // without a retry.
                        var result = (Sort)ExcelBandageBase.Resolve(wrappedObject.Sort);
                        return result;
                    } catch (COMException e) {
                        if (e.ErrorCode == VBA_E_IGNORE) {
                            if (--failureCounter != 0) {
                                System.Threading.Thread.Sleep(COM_RESEND_WAIT_MSECS);
                                continue;
                            }
                        }
                        throw;
                    }
                }
            }
        }


    }
}
