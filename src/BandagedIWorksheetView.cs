/*
 * Wraps an Excel worksheet view, forwarding four read-only properties and five boolean display
 * settings to the held IWorksheetView. Every access runs the same retry loop: one specific COM
 * error code is retried after a 50 ms sleep, up to ten attempts in total, and other failures
 * propagate at once. Object results go through Resolve. The bool getters unbox Resolve's result,
 * and the setters assign the bool directly. WrappedObject must be set first, or members throw
 * NullReferenceException.
 */
using System.Threading;
using stdole;
using Microsoft.Vbe.Interop;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;

namespace ExcelBandage {
public class BandagedIWorksheetView: ExcelBandageBase, IWorksheetView {

/// <summary>
/// Casts to IWorksheetView on assignment, so a value of another type throws there. Null is stored
/// as given.
/// </summary>
public override object WrappedObject {
    get { return wrappedObject; }
    set { wrappedObject = (IWorksheetView) value; }
}

private IWorksheetView wrappedObject;

/// <summary>
/// Equality and hashing follow the wrapped view, with the Equals argument passed through Unwrap
/// first.
/// </summary>
public override bool Equals(object obj) {
    return wrappedObject.Equals(Unwrap(obj));
}

public override int GetHashCode() {
    return wrappedObject.GetHashCode();
}


/// <summary>
/// Resolve's result is cast to Application. A wrongly typed result throws InvalidCastException,
/// which the catch does not handle.
/// </summary>
public Microsoft.Office.Interop.Excel.Application Application {
    get {
        uint busyRetryCount = 10;
        while (true) {
            try {
                return (Microsoft.Office.Interop.Excel.Application) Resolve(wrappedObject.Application);
            } catch (COMException e) {

                if (e.ErrorCode == -2146777998) {
                    if (--busyRetryCount == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
}

/// <summary>
/// Unboxed into XlCreator after Resolve.
/// </summary>
public Microsoft.Office.Interop.Excel.XlCreator Creator {
    get {
        uint busyRetryCount = 10;
        while (true) {
            try {
                return (Microsoft.Office.Interop.Excel.XlCreator) Resolve(wrappedObject.Creator);
            } catch (COMException e) {

                if (e.ErrorCode == -2146777998) {
                    if (--busyRetryCount == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
}

/// <summary>
/// Returned uncast, as Resolve yields it.
/// </summary>
public object Parent {
    get {
        uint busyRetryCount = 10;
        while (true) {
            try {
                return Resolve(wrappedObject.Parent);
            } catch (COMException e) {

                if (e.ErrorCode == -2146777998) {
                    if (--busyRetryCount == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
}

/// <summary>
/// Also returned uncast as object, so the caller chooses the type to cast to.
/// </summary>
public object Sheet {
    get {
        uint busyRetryCount = 10;
        while (true) {
            try {
                return Resolve(wrappedObject.Sheet);
            } catch (COMException e) {

                if (e.ErrorCode == -2146777998) {
                    if (--busyRetryCount == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
}

/// <summary>
/// The bool cast is an unboxing conversion: a null or non-bool result from Resolve throws outside
/// the retry handling.
/// </summary>
public bool DisplayGridlines {
    get {
        uint busyRetryCount = 10;
        while (true) {
            try {
                return (bool) Resolve(wrappedObject.DisplayGridlines);
            } catch (COMException e) {

                if (e.ErrorCode == -2146777998) {
                    if (--busyRetryCount == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
    
    // Each setter assigns value unchanged and breaks out once the assignment succeeds. After ten
    // failed attempts with the retried code, the last COMException reaches the caller.
    set {
        uint busyRetryCount = 10;
        while (true) {
            try {
                wrappedObject.DisplayGridlines = value;
                break;
            } catch (COMException e) {

                if (e.ErrorCode == -2146777998) {
                    if (--busyRetryCount == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
}

/// <summary>
/// Same getter and setter pair as DisplayGridlines, each with its own ten-attempt counter.
/// </summary>
public bool DisplayFormulas {
    get {
        uint busyRetryCount = 10;
        while (true) {
            try {
                return (bool) Resolve(wrappedObject.DisplayFormulas);
            } catch (COMException e) {

                if (e.ErrorCode == -2146777998) {
                    if (--busyRetryCount == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
    
    set {
        uint busyRetryCount = 10;
        while (true) {
            try {
                wrappedObject.DisplayFormulas = value;
                break;
            } catch (COMException e) {

                if (e.ErrorCode == -2146777998) {
                    if (--busyRetryCount == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
}

/// <summary>
/// Same pairing; the set is reissued in full on every retry.
/// </summary>
public bool DisplayHeadings {
    get {
        uint busyRetryCount = 10;
        while (true) {
            try {
                return (bool) Resolve(wrappedObject.DisplayHeadings);
            } catch (COMException e) {

                if (e.ErrorCode == -2146777998) {
                    if (--busyRetryCount == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
    
    set {
        uint busyRetryCount = 10;
        while (true) {
            try {
                wrappedObject.DisplayHeadings = value;
                break;
            } catch (COMException e) {

                if (e.ErrorCode == -2146777998) {
                    if (--busyRetryCount == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
}

/// <summary>
/// Same pairing as the other display settings.
/// </summary>
public bool DisplayOutline {
    get {
        uint busyRetryCount = 10;
        while (true) {
            try {
                return (bool) Resolve(wrappedObject.DisplayOutline);
            } catch (COMException e) {

                if (e.ErrorCode == -2146777998) {
                    if (--busyRetryCount == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
    
    set {
        uint busyRetryCount = 10;
        while (true) {
            try {
                wrappedObject.DisplayOutline = value;
                break;
            } catch (COMException e) {

                if (e.ErrorCode == -2146777998) {
                    if (--busyRetryCount == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
}

/// <summary>
/// The last setting, forwarded with the same loops; the getter unboxes and the setter assigns
/// directly.
/// </summary>
public bool DisplayZeros {
    get {
        uint busyRetryCount = 10;
        while (true) {
            try {
                return (bool) Resolve(wrappedObject.DisplayZeros);
            } catch (COMException e) {

                if (e.ErrorCode == -2146777998) {
                    if (--busyRetryCount == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
    
    set {
        uint busyRetryCount = 10;
        while (true) {
            try {
                wrappedObject.DisplayZeros = value;
                break;
            } catch (COMException e) {

                if (e.ErrorCode == -2146777998) {
                    if (--busyRetryCount == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
}


}
}
