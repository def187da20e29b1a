/*
 * Wraps an Excel connections collection. Each member forwards to the held IConnections object,
 * passing arguments through Unwrap and results through Resolve. A COMException with one specific
 * error code is retried, and every forwarding member uses the same loop: up to ten attempts, a 50
 * ms sleep between them, and an immediate rethrow for any other error or once the attempts run
 * out. WrappedObject must be set before any other member is used. Enumeration resolves items
 * lazily and does not retry.
 */
using System.Threading;
using stdole;
using Microsoft.Vbe.Interop;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Collections;

namespace ExcelBandage {
public class BandagedIConnections: ExcelBandageBase, IConnections {

/// <summary>
/// The setter casts to IConnections, so a value of another type throws InvalidCastException at
/// assignment. Null is stored as given, and every later member call then throws
/// NullReferenceException.
/// </summary>
public override object WrappedObject {
    get { return wrappedObject; }
    set { wrappedObject = (IConnections) value; }
}

private IConnections wrappedObject;

/// <summary>
/// Equals and GetHashCode both defer to the wrapped object, so wrappers over one COM object compare
/// equal and hash alike. The argument goes through Unwrap first, so the comparison is made against
/// whatever Unwrap yields for it.
/// </summary>
public override bool Equals(object obj) {
    return wrappedObject.Equals(Unwrap(obj));
}

public override int GetHashCode() {
    return wrappedObject.GetHashCode();
}



/// <summary>
/// Arguments are unwrapped once, before the loop, so every retry sends the same values.
/// </summary>
public  Microsoft.Office.Interop.Excel.WorkbookConnection AddFromFile (string Filename) {
    string tWrappedObject_Filename = (string) Unwrap(Filename);
    // The counter is decremented before the test. Failures 1 to 9 take it from 10 down to 1, and
    // each one sleeps 50 ms. The tenth failure takes it to 0 and rethrows, so there are at most
    // ten attempts and about 450 ms of sleeping. Starting above zero keeps the uint from wrapping.
    uint busyRetryCount = 10;
    while (true) {
        try {
            return (Microsoft.Office.Interop.Excel.WorkbookConnection) Resolve(wrappedObject.AddFromFile(tWrappedObject_Filename));
        } catch (COMException e) {

            // Only this error code is retried. Any other COMException, and any non-COM exception,
            // leaves on the first attempt.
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
/// Same unwrap-then-retry sequence, forwarding all five arguments in order. The string casts throw
/// InvalidCastException, which is not retried, if Unwrap returns a non-string; a null passes
/// through.
/// </summary>
public  Microsoft.Office.Interop.Excel.WorkbookConnection Add (string Name, string Description, object ConnectionString, object CommandText, object lCmdtype) {
    string tWrappedObject_Name = (string) Unwrap(Name);
    string tWrappedObject_Description = (string) Unwrap(Description);
    object tWrappedObject_ConnectionString = (object) Unwrap(ConnectionString);
    object tWrappedObject_CommandText = (object) Unwrap(CommandText);
    object tWrappedObject_lCmdtype = (object) Unwrap(lCmdtype);
    uint busyRetryCount = 10;
    while (true) {
        try {
            return (Microsoft.Office.Interop.Excel.WorkbookConnection) Resolve(wrappedObject.Add(tWrappedObject_Name, tWrappedObject_Description, tWrappedObject_ConnectionString, tWrappedObject_CommandText, tWrappedObject_lCmdtype));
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
/// Method form of the indexer below. Both unwrap the index and retry in the same way.
/// </summary>
public  Microsoft.Office.Interop.Excel.WorkbookConnection Item (object Index) {
    object tWrappedObject_Index = (object) Unwrap(Index);
    uint busyRetryCount = 10;
    while (true) {
        try {
            return (Microsoft.Office.Interop.Excel.WorkbookConnection) Resolve(wrappedObject.Item(tWrappedObject_Index));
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
/// This is an iterator, so nothing touches the wrapped collection until the first MoveNext, and
/// each item goes through Resolve as it is reached. It has no retry loop, so the error code retried
/// elsewhere escapes here.
/// </summary>
public  System.Collections.IEnumerator GetEnumerator () {
    foreach (object x in wrappedObject)
        yield return Resolve(x);
}

/// <summary>
/// Add with two more forwarded arguments. All seven are unwrapped before the first attempt.
/// </summary>
public  Microsoft.Office.Interop.Excel.WorkbookConnection Add2 (string Name, string Description, object ConnectionString, object CommandText, object lCmdtype, object CreateModelConnection, object ImportRelationships) {
    string tWrappedObject_Name = (string) Unwrap(Name);
    string tWrappedObject_Description = (string) Unwrap(Description);
    object tWrappedObject_ConnectionString = (object) Unwrap(ConnectionString);
    object tWrappedObject_CommandText = (object) Unwrap(CommandText);
    object tWrappedObject_lCmdtype = (object) Unwrap(lCmdtype);
    object tWrappedObject_CreateModelConnection = (object) Unwrap(CreateModelConnection);
    object tWrappedObject_ImportRelationships = (object) Unwrap(ImportRelationships);
    uint busyRetryCount = 10;
    while (true) {
        try {
            return (Microsoft.Office.Interop.Excel.WorkbookConnection) Resolve(wrappedObject.Add2(tWrappedObject_Name, tWrappedObject_Description, tWrappedObject_ConnectionString, tWrappedObject_CommandText, tWrappedObject_lCmdtype, tWrappedObject_CreateModelConnection, tWrappedObject_ImportRelationships));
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
/// Forwards the file name plus the two extra arguments that Add2 takes.
/// </summary>
public  Microsoft.Office.Interop.Excel.WorkbookConnection AddFromFile2 (string Filename, object CreateModelConnection, object ImportRelationships) {
    string tWrappedObject_Filename = (string) Unwrap(Filename);
    object tWrappedObject_CreateModelConnection = (object) Unwrap(CreateModelConnection);
    object tWrappedObject_ImportRelationships = (object) Unwrap(ImportRelationships);
    uint busyRetryCount = 10;
    while (true) {
        try {
            return (Microsoft.Office.Interop.Excel.WorkbookConnection) Resolve(wrappedObject.AddFromFile2(tWrappedObject_Filename, tWrappedObject_CreateModelConnection, tWrappedObject_ImportRelationships));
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
/// Getters run the same loop with nothing to unwrap. The result goes through Resolve and is then
/// cast.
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
/// Returned uncast, exactly as Resolve yields it.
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
/// The cast is an unboxing conversion, so Resolve must hand back a boxed int. Any other type throws
/// InvalidCastException outside the retry handling.
/// </summary>
public int Count {
    get {
        uint busyRetryCount = 10;
        while (true) {
            try {
                return (int) Resolve(wrappedObject.Count);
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
/// Renames the compiled indexer property from the default Item, which would clash with the Item
/// method above.
/// </summary>
[System.Runtime.CompilerServices.IndexerName("IndexerName")]
public Microsoft.Office.Interop.Excel.WorkbookConnection this[object Index] {
    get {
        object tWrappedObject_Index = (object) Unwrap(Index);
        uint busyRetryCount = 10;
        while (true) {
            try {
                return (Microsoft.Office.Interop.Excel.WorkbookConnection) Resolve(wrappedObject[tWrappedObject_Index]);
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
/// The explicit interface indexer forwards to the public one, so calls made through IConnections
/// get the same unwrapping and retry.
/// </summary>
Microsoft.Office.Interop.Excel.WorkbookConnection IConnections.this[object Index] {
    get { return this[Index]; }
}


}
}
