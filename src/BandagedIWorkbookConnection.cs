/*
 * Wraps a single Excel workbook connection, forwarding two actions and a set of properties to the
 * held IWorkbookConnection. Every call runs inside the same retry loop: a COMException with one
 * specific error code leads to a 50 ms sleep and another try, up to ten attempts, and anything
 * else is rethrown at once. Getter results go through Resolve before being cast to the declared
 * type. Setters hand their value straight to the wrapped object without Unwrap. WrappedObject must
 * be set before any member is called.
 */
using System.Threading;
using stdole;
using Microsoft.Vbe.Interop;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;

namespace ExcelBandage {
public class BandagedIWorkbookConnection: ExcelBandageBase, IWorkbookConnection {

/// <summary>
/// The cast makes a wrongly typed value fail at assignment rather than at first use. Null is
/// accepted and stored.
/// </summary>
public override object WrappedObject {
    get { return wrappedObject; }
    set { wrappedObject = (IWorkbookConnection) value; }
}

private IWorkbookConnection wrappedObject;

/// <summary>
/// Equals and GetHashCode both delegate to the wrapped object, which keeps them consistent:
/// wrappers over one COM object act as the same key in a hash-based collection. The argument to
/// Equals goes through Unwrap first.
/// </summary>
public override bool Equals(object obj) {
    return wrappedObject.Equals(Unwrap(obj));
}

public override int GetHashCode() {
    return wrappedObject.GetHashCode();
}



/// <summary>
/// Void members leave the loop with break once the call returns. Without it, while(true) would
/// issue Delete again.
/// </summary>
public  void Delete () {
    // At most ten attempts. The nine failures before the last each sleep 50 ms, and the tenth,
    // which takes the counter to 0, rethrows.
    uint busyRetryCount = 10;
    while (true) {
        try {
            wrappedObject.Delete();
            break;
        } catch (COMException e) {

            // A retry reissues the whole Delete call. Other error codes are rethrown without any
            // sleep.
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

/// <summary>
/// Forwarded like Delete. The 50 ms sleeps between attempts block the calling thread.
/// </summary>
public  void Refresh () {
    uint busyRetryCount = 10;
    while (true) {
        try {
            wrappedObject.Refresh();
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

/// <summary>
/// Getter loops return from inside the try, so a successful read leaves directly and needs no
/// break.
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
/// The cast to XlCreator unboxes Resolve's result. A result that is not a boxed value of the enum's
/// underlying type throws, and that error is not retried.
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
/// Returned uncast, as whatever Resolve produces for the parent.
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
/// The string cast lets null through but throws InvalidCastException, outside the retry handling,
/// if Resolve returns another type.
/// </summary>
public string Name {
    get {
        uint busyRetryCount = 10;
        while (true) {
            try {
                return (string) Resolve(wrappedObject.Name);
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
    
    // The setter passes value directly, without Unwrap, and repeats the whole assignment on each
    // retry.
    set {
        uint busyRetryCount = 10;
        while (true) {
            try {
                wrappedObject.Name = value;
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
/// Each accessor declares its own counter, so a get and a set each have ten attempts of their own
/// rather than sharing them.
/// </summary>
public string Description {
    get {
        uint busyRetryCount = 10;
        while (true) {
            try {
                return (string) Resolve(wrappedObject.Description);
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
                wrappedObject.Description = value;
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
/// Read and written exactly like Name and Description, through separate retry loops.
/// </summary>
public string _Default {
    get {
        uint busyRetryCount = 10;
        while (true) {
            try {
                return (string) Resolve(wrappedObject._Default);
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
                wrappedObject._Default = value;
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
/// Resolve's result is unboxed into the XlConnectionType enum.
/// </summary>
public Microsoft.Office.Interop.Excel.XlConnectionType Type {
    get {
        uint busyRetryCount = 10;
        while (true) {
            try {
                return (Microsoft.Office.Interop.Excel.XlConnectionType) Resolve(wrappedObject.Type);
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
/// Each typed sub-connection getter casts Resolve's result to its interface. A null result passes
/// the cast unchanged, and a wrongly typed one throws.
/// </summary>
public Microsoft.Office.Interop.Excel.OLEDBConnection OLEDBConnection {
    get {
        uint busyRetryCount = 10;
        while (true) {
            try {
                return (Microsoft.Office.Interop.Excel.OLEDBConnection) Resolve(wrappedObject.OLEDBConnection);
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

public Microsoft.Office.Interop.Excel.ODBCConnection ODBCConnection {
    get {
        uint busyRetryCount = 10;
        while (true) {
            try {
                return (Microsoft.Office.Interop.Excel.ODBCConnection) Resolve(wrappedObject.ODBCConnection);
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
/// Same getter loop; the result is cast to Ranges after Resolve.
/// </summary>
public Microsoft.Office.Interop.Excel.Ranges Ranges {
    get {
        uint busyRetryCount = 10;
        while (true) {
            try {
                return (Microsoft.Office.Interop.Excel.Ranges) Resolve(wrappedObject.Ranges);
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
/// Same pattern as the other sub-connection getters.
/// </summary>
public Microsoft.Office.Interop.Excel.ModelConnection ModelConnection {
    get {
        uint busyRetryCount = 10;
        while (true) {
            try {
                return (Microsoft.Office.Interop.Excel.ModelConnection) Resolve(wrappedObject.ModelConnection);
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

public Microsoft.Office.Interop.Excel.WorksheetDataConnection WorksheetDataConnection {
    get {
        uint busyRetryCount = 10;
        while (true) {
            try {
                return (Microsoft.Office.Interop.Excel.WorksheetDataConnection) Resolve(wrappedObject.WorksheetDataConnection);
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
/// The getter unboxes Resolve's result, so Resolve must return a boxed bool. The setter forwards
/// the bool as given.
/// </summary>
public bool RefreshWithRefreshAll {
    get {
        uint busyRetryCount = 10;
        while (true) {
            try {
                return (bool) Resolve(wrappedObject.RefreshWithRefreshAll);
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
                wrappedObject.RefreshWithRefreshAll = value;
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
/// Cast to TextConnection after Resolve; null passes and a wrong type throws.
/// </summary>
public Microsoft.Office.Interop.Excel.TextConnection TextConnection {
    get {
        uint busyRetryCount = 10;
        while (true) {
            try {
                return (Microsoft.Office.Interop.Excel.TextConnection) Resolve(wrappedObject.TextConnection);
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
/// Same as TextConnection, with the cast to DataFeedConnection.
/// </summary>
public Microsoft.Office.Interop.Excel.DataFeedConnection DataFeedConnection {
    get {
        uint busyRetryCount = 10;
        while (true) {
            try {
                return (Microsoft.Office.Interop.Excel.DataFeedConnection) Resolve(wrappedObject.DataFeedConnection);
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
/// Only a getter is declared. Its unboxing cast needs a boxed bool from Resolve.
/// </summary>
public bool InModel {
    get {
        uint busyRetryCount = 10;
        while (true) {
            try {
                return (bool) Resolve(wrappedObject.InModel);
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
/// The last forwarded getter: same loop, with the cast to ModelTables after Resolve.
/// </summary>
public Microsoft.Office.Interop.Excel.ModelTables ModelTables {
    get {
        uint busyRetryCount = 10;
        while (true) {
            try {
                return (Microsoft.Office.Interop.Excel.ModelTables) Resolve(wrappedObject.ModelTables);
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
