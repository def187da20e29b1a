/*
 * Wraps an Excel XML map COM object so that each interface member retries its call when one
 * particular COM error occurs. Every member reads the IXmlMap held in wrappedObject. Methods pass
 * their input arguments through the base class's Unwrap before calling, and returned values go
 * through its Resolve before being cast to the declared type. Each call runs inside the same loop:
 * up to ten attempts with a 50 ms pause between them, retried only when the COMException's
 * ErrorCode matches the checked value. Any other exception, or the tenth matching failure, is
 * rethrown unchanged. WrappedObject must be set before anything else, since every member
 * dereferences the field.
 */
namespace ExcelBandage;

using Microsoft.Office.Interop.Excel;
using System;
using System.Threading;
using System.Runtime.InteropServices;
using IXmlMap = Microsoft.Office.Interop.Excel.IXmlMap;
using COMException = System.Runtime.InteropServices.COMException;
using static ExcelBandageBase;

/// <summary>
/// Implements IXmlMap by forwarding to another IXmlMap, so it can be passed wherever the interop
/// interface is expected; equality and hashing are delegated to the wrapped object below.
/// </summary>
public class BandagedIXmlMap : ExcelBandageBase, IXmlMap
{
    /// <summary>
    /// Typed store for the wrapped map; the new modifier hides the inherited member of the same
    /// name, so every use of wrappedObject in this class refers to this IXmlMap-typed field.
    /// </summary>
    private new IXmlMap wrappedObject;

    /// <summary>
    /// Exposes the wrapped map as object for code working through the base type; the setter casts
    /// to IXmlMap, so assigning an object that does not implement the interface throws
    /// InvalidCastException, while null passes the cast.
    /// </summary>
    public override object WrappedObject
    {
        get => wrappedObject;
        set => wrappedObject = (IXmlMap) value;
    }

    /// <summary>
    /// The argument goes through Unwrap before being handed to the wrapped object's Equals, so the
    /// comparison is made against whatever Unwrap returns for it, not against the argument's own
    /// reference.
    /// </summary>
    public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));

    /// <summary>
    /// Hashes the wrapped object, which matches Equals above because both defer to the wrapped
    /// instance.
    /// </summary>
    public override int GetHashCode() => wrappedObject.GetHashCode();

    /// <summary>
    /// Deletes the map through the wrapped object; because the call returns nothing, a successful
    /// attempt leaves the loop through the break after the try block.
    /// </summary>
    public void Delete()
    {
        // Ten is the total number of attempts, not of retries: the counter is decremented before
        // it is tested, so failures one to nine each sleep and retry, and the tenth failure
        // rethrows. Example: the first failure takes 10 to 9, the ninth takes 2 to 1, the tenth
        // takes 1 to 0 and throws, after nine pauses of 50 ms, about 450 ms in all.
        uint retryCount = 10;
        while (true) {
            try {
                wrappedObject.Delete();
            }
            catch (COMException comException) {
                // Only this one ErrorCode is retried; the unchecked cast turns the unsigned hex
                // literal into the negative int that COMException.ErrorCode reports, which a plain
                // int comparison needs.
                if (comException.ErrorCode == unchecked((int) 0x800AC472)) {
                    // throw without an operand rethrows the caught COMException with its original
                    // stack trace, so once attempts run out the caller sees the Excel error
                    // itself.
                    if (--retryCount == 0)
                        throw;
                    // The fixed 50 ms pause blocks the calling thread and does not grow between
                    // attempts.
                    Thread.Sleep(50);
                    continue;
                }
                // Any other COM error propagates at once with no pause or further attempt;
                // exceptions that are not COMException are not caught at all.
                throw;
            }
            // Reached only after the call returns normally; without it the loop would call Delete
            // again and again.
            break;
        }
    }

    /// <summary>
    /// Imports XML from Url into the map; arguments are converted once, before the loop, so every
    /// attempt sends the same unwrapped values.
    /// </summary>
    public XlXmlImportResult Import(string Url, object Overwrite)
    {
        Url = (string) Unwrap(Url);
        Overwrite = Unwrap(Overwrite);
        uint retryCount = 10;
        while (true) {
            try {
                // The result goes through Resolve and is cast back to the enum; returning from
                // inside try ends the loop on the first success, so unlike Delete no break is
                // needed.
                return (XlXmlImportResult) Resolve(wrappedObject.Import(Url, Overwrite));
            }
            catch (COMException comException) {
                if (comException.ErrorCode == unchecked((int) 0x800AC472)) {
                    if (--retryCount == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Same flow as Import, but XmlData carries the XML text itself rather than a location to read
    /// it from.
    /// </summary>
    public XlXmlImportResult ImportXml(string XmlData, object Overwrite)
    {
        XmlData = (string) Unwrap(XmlData);
        Overwrite = Unwrap(Overwrite);
        uint retryCount = 10;
        while (true) {
            try {
                return (XlXmlImportResult) Resolve(wrappedObject.ImportXml(XmlData, Overwrite));
            }
            catch (COMException comException) {
                if (comException.ErrorCode == unchecked((int) 0x800AC472)) {
                    if (--retryCount == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Export mirrors Import in the other direction: unwrap once, then make up to ten attempts and
    /// return the resolved XlXmlExportResult.
    /// </summary>
    public XlXmlExportResult Export(string Url, object Overwrite)
    {
        Url = (string) Unwrap(Url);
        Overwrite = Unwrap(Overwrite);
        uint retryCount = 10;
        while (true) {
            try {
                return (XlXmlExportResult) Resolve(wrappedObject.Export(Url, Overwrite));
            }
            catch (COMException comException) {
                if (comException.ErrorCode == unchecked((int) 0x800AC472)) {
                    if (--retryCount == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// There is no input to unwrap; the out string is filled by the wrapped call itself and is not
    /// passed through Resolve, and each retry assigns it again, so the caller gets the value from
    /// the attempt that returned.
    /// </summary>
    public XlXmlExportResult ExportXml(out string Data)
    {
        uint retryCount = 10;
        while (true) {
            try {
                return (XlXmlExportResult) Resolve(wrappedObject.ExportXml(out Data));
            }
            catch (COMException comException) {
                if (comException.ErrorCode == unchecked((int) 0x800AC472)) {
                    if (--retryCount == 0)
                        throw;
                    Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Each property getter from here on has one shape: read the wrapped property inside the retry
    /// loop, pass the value through Resolve and cast it to the declared type.
    /// </summary>
    public Application Application
    {
        get {
            uint retryCount = 10;
            while (true) {
                try {
                    // The returned Application goes through Resolve like any other value, so
                    // callers get whatever Resolve yields for it, cast to Application.
                    return (Application)Resolve(wrappedObject.Application);
                }
                catch (COMException comException) {
                    if (comException.ErrorCode == unchecked((int) 0x800AC472)) {
                        if (--retryCount == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    public XlCreator Creator
    {
        get {
            uint retryCount = 10;
            while (true) {
                try {
                    return (XlCreator) Resolve(wrappedObject.Creator);
                }
                catch (COMException comException) {
                    if (comException.ErrorCode == unchecked((int) 0x800AC472)) {
                        if (--retryCount == 0)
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
    /// Returned as object with no cast, so whatever Resolve gives back for the parent reaches the
    /// caller as it is.
    /// </summary>
    public object Parent
    {
        get {
            uint retryCount = 10;
            while (true) {
                try {
                    return Resolve(wrappedObject.Parent);
                }
                catch (COMException comException) {
                    if (comException.ErrorCode == unchecked((int) 0x800AC472)) {
                        if (--retryCount == 0)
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
    /// Read-only here: only a getter is provided, so the value can be queried but not changed
    /// through the wrapper.
    /// </summary>
    public string _Default
    {
        get {
            uint retryCount = 10;
            while (true) {
                try {
                    return (string) Resolve(wrappedObject._Default);
                }
                catch (COMException comException) {
                    if (comException.ErrorCode == unchecked((int) 0x800AC472)) {
                        if (--retryCount == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
    }

    public string Name
    {
        get {
            uint retryCount = 10;
            while (true) {
                try {
                    return (string) Resolve(wrappedObject.Name);
                }
                catch (COMException comException) {
                    if (comException.ErrorCode == unchecked((int) 0x800AC472)) {
                        if (--retryCount == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        // The setter assigns value straight to the wrapped property without Unwrap, and like
        // Delete it needs the trailing break because an assignment returns nothing to leave the
        // loop with.
        set {
            uint retryCount = 10;
            while (true) {
                try {
                    wrappedObject.Name = value;
                }
                catch (COMException comException) {
                    if (comException.ErrorCode == unchecked((int) 0x800AC472)) {
                        if (--retryCount == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                // Without this break a successful assignment would fall back into the loop and set
                // the name again.
                break;
            }
        }
    }

    /// <summary>
    /// Read-only: no setter is provided, so this flag can only be queried through the wrapper.
    /// </summary>
    public bool IsExportable
    {
        get {
            uint retryCount = 10;
            while (true) {
                try {
                    return (bool) Resolve(wrappedObject.IsExportable);
                }
                catch (COMException comException) {
                    if (comException.ErrorCode == unchecked((int) 0x800AC472)) {
                        if (--retryCount == 0)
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
    /// Getter and setter each run their own loop with a fresh count of ten, so reading and then
    /// writing this flag can take up to twenty attempts in total.
    /// </summary>
    public bool ShowImportExportValidationErrors
    {
        get {
            uint retryCount = 10;
            while (true) {
                try {
                    return (bool) Resolve(wrappedObject.ShowImportExportValidationErrors);
                }
                catch (COMException comException) {
                    if (comException.ErrorCode == unchecked((int) 0x800AC472)) {
                        if (--retryCount == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        // Assigns the bool directly; a matching COM error leads to another assignment of the same
        // value after the pause.
        set {
            uint retryCount = 10;
            while (true) {
                try {
                    wrappedObject.ShowImportExportValidationErrors = value;
                }
                catch (COMException comException) {
                    if (comException.ErrorCode == unchecked((int) 0x800AC472)) {
                        if (--retryCount == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Read-write flag following the same paired getter and setter loops as the one above.
    /// </summary>
    public bool SaveDataSourceDefinition
    {
        get {
            uint retryCount = 10;
            while (true) {
                try {
                    return (bool) Resolve(wrappedObject.SaveDataSourceDefinition);
                }
                catch (COMException comException) {
                    if (comException.ErrorCode == unchecked((int) 0x800AC472)) {
                        if (--retryCount == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set {
            uint retryCount = 10;
            while (true) {
                try {
                    wrappedObject.SaveDataSourceDefinition = value;
                }
                catch (COMException comException) {
                    if (comException.ErrorCode == unchecked((int) 0x800AC472)) {
                        if (--retryCount == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Same read-write pattern; each set is a single assignment repeated only on the retried error.
    /// </summary>
    public bool AdjustColumnWidth
    {
        get {
            uint retryCount = 10;
            while (true) {
                try {
                    return (bool) Resolve(wrappedObject.AdjustColumnWidth);
                }
                catch (COMException comException) {
                    if (comException.ErrorCode == unchecked((int) 0x800AC472)) {
                        if (--retryCount == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set {
            uint retryCount = 10;
            while (true) {
                try {
                    wrappedObject.AdjustColumnWidth = value;
                }
                catch (COMException comException) {
                    if (comException.ErrorCode == unchecked((int) 0x800AC472)) {
                        if (--retryCount == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Same read-write pattern as the flags above.
    /// </summary>
    public bool PreserveColumnFilter
    {
        get {
            uint retryCount = 10;
            while (true) {
                try {
                    return (bool) Resolve(wrappedObject.PreserveColumnFilter);
                }
                catch (COMException comException) {
                    if (comException.ErrorCode == unchecked((int) 0x800AC472)) {
                        if (--retryCount == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set {
            uint retryCount = 10;
            while (true) {
                try {
                    wrappedObject.PreserveColumnFilter = value;
                }
                catch (COMException comException) {
                    if (comException.ErrorCode == unchecked((int) 0x800AC472)) {
                        if (--retryCount == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Same read-write pattern as the flags above.
    /// </summary>
    public bool PreserveNumberFormatting
    {
        get {
            uint retryCount = 10;
            while (true) {
                try {
                    return (bool) Resolve(wrappedObject.PreserveNumberFormatting);
                }
                catch (COMException comException) {
                    if (comException.ErrorCode == unchecked((int) 0x800AC472)) {
                        if (--retryCount == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set {
            uint retryCount = 10;
            while (true) {
                try {
                    wrappedObject.PreserveNumberFormatting = value;
                }
                catch (COMException comException) {
                    if (comException.ErrorCode == unchecked((int) 0x800AC472)) {
                        if (--retryCount == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Last of the read-write flags; like the others, its setter passes value straight through
    /// without Unwrap.
    /// </summary>
    public bool AppendOnImport
    {
        get {
            uint retryCount = 10;
            while (true) {
                try {
                    return (bool) Resolve(wrappedObject.AppendOnImport);
                }
                catch (COMException comException) {
                    if (comException.ErrorCode == unchecked((int) 0x800AC472)) {
                        if (--retryCount == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
            }
        }
        set {
            uint retryCount = 10;
            while (true) {
                try {
                    wrappedObject.AppendOnImport = value;
                }
                catch (COMException comException) {
                    if (comException.ErrorCode == unchecked((int) 0x800AC472)) {
                        if (--retryCount == 0)
                            throw;
                        Thread.Sleep(50);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }
    }

    /// <summary>
    /// The remaining properties are read-only and return strings or interop objects from the
    /// wrapped map after Resolve.
    /// </summary>
    public string RootElementName
    {
        get {
            uint retryCount = 10;
            while (true) {
                try {
                    return (string) Resolve(wrappedObject.RootElementName);
                }
                catch (COMException comException) {
                    if (comException.ErrorCode == unchecked((int) 0x800AC472)) {
                        if (--retryCount == 0)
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
    /// Cast to XmlNamespace after Resolve, so the resolved value must still implement that
    /// interface or the cast throws.
    /// </summary>
    public XmlNamespace RootElementNamespace
    {
        get {
            uint retryCount = 10;
            while (true) {
                try {
                    return (XmlNamespace) Resolve(wrappedObject.RootElementNamespace);
                }
                catch (COMException comException) {
                    if (comException.ErrorCode == unchecked((int) 0x800AC472)) {
                        if (--retryCount == 0)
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
    /// Returns the schema collection through Resolve; reading it from the wrapper goes through the
    /// retry loop, but later calls on the returned object depend on what Resolve handed back.
    /// </summary>
    public XmlSchemas Schemas
    {
        get {
            uint retryCount = 10;
            while (true) {
                try {
                    return (XmlSchemas) Resolve(wrappedObject.Schemas);
                }
                catch (COMException comException) {
                    if (comException.ErrorCode == unchecked((int) 0x800AC472)) {
                        if (--retryCount == 0)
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
    /// Same read-only shape as Schemas, returning the data binding.
    /// </summary>
    public XmlDataBinding DataBinding
    {
        get {
            uint retryCount = 10;
            while (true) {
                try {
                    return (XmlDataBinding) Resolve(wrappedObject.DataBinding);
                }
                catch (COMException comException) {
                    if (comException.ErrorCode == unchecked((int) 0x800AC472)) {
                        if (--retryCount == 0)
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
    /// The last getter; as with the others, the wrapped value goes through Resolve and is cast to
    /// WorkbookConnection before returning.
    /// </summary>
    public WorkbookConnection WorkbookConnection
    {
        get {
            uint retryCount = 10;
            while (true) {
                try {
                    return (WorkbookConnection) Resolve(wrappedObject.WorkbookConnection);
                }
                catch (COMException comException) {
                    if (comException.ErrorCode == unchecked((int) 0x800AC472)) {
                        if (--retryCount == 0)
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
