/*
 * Wraps Excel's collection of XML maps with the same retry treatment as the single-map wrapper.
 * Each member reads the IXmlMaps held in wrappedObject, unwraps index and Add arguments once, and
 * retries the call up to ten times, 50 ms apart, when the COMException carries the checked
 * ErrorCode. Maps returned by Add, the indexer, get_Item and enumeration pass through the base
 * class's Resolve before reaching the caller. Enumeration is lazy and has no retry loop.
 */
namespace ExcelBandage;

using Microsoft.Office.Interop.Excel;
using System;
using System.Collections;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using IXmlMaps = Microsoft.Office.Interop.Excel.IXmlMaps;
using COMException = System.Runtime.InteropServices.COMException;
using static ExcelBandageBase;

/// <summary>
/// Adds IEnumerable so that foreach over the wrapper yields items passed through Resolve rather
/// than the raw COM elements.
/// </summary>
public class BandagedIXmlMaps : ExcelBandageBase, IXmlMaps, IEnumerable
{

    /// <summary>
    /// Hides the inherited member of the same name, so wrappedObject in this class always means
    /// this IXmlMaps-typed field.
    /// </summary>
    private new IXmlMaps wrappedObject;

    public override object WrappedObject
    {
        get => wrappedObject;
        set => wrappedObject = (IXmlMaps) value;
    }

    public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));

    public override int GetHashCode() => wrappedObject.GetHashCode();

    /// <summary>
    /// Creates a map from Schema, with RootElementName passed as object; both are unwrapped once,
    /// before the first attempt.
    /// </summary>
    public XmlMap Add(string Schema, object RootElementName)
    {
        Schema = (string) Unwrap(Schema);
        RootElementName = Unwrap(RootElementName);
        uint retryCount = 10;
        while (true) {
            try {
                return (XmlMap)Resolve(wrappedObject.Add(Schema, RootElementName));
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
    /// An iterator: nothing runs until the first MoveNext, and the foreach over wrappedObject sits
    /// outside any retry loop, so a COM error while enumerating reaches the caller directly; each
    /// element goes through Resolve as it is yielded.
    /// </summary>
    public IEnumerator GetEnumerator()
    {
        foreach (object enumerationVariable in wrappedObject)
            yield return Resolve((object) enumerationVariable);
    }

    public Application Application
    {
        get {
            uint retryCount = 10;
            while (true) {
                try {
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
    /// Count is unboxed from the result of Resolve, so the resolved value has to be a boxed int.
    /// </summary>
    public int Count
    {
        get {
            uint retryCount = 10;
            while (true) {
                try {
                    return (int) Resolve(wrappedObject.Count);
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
    /// Names the compiled indexer property IndexerName instead of the default Item; with the
    /// default, the indexer's accessor would be emitted as get_Item and clash with the get_Item
    /// method below.
    /// </summary>
    [IndexerName("IndexerName")]
    public XmlMap this[object Index]
    {
        get {
            // Index is reassigned once, so every retry looks up the same unwrapped key.
            Index = Unwrap(Index);
            uint retryCount = 10;
            while (true) {
                try {
                    return (XmlMap)Resolve(wrappedObject[Index]);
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
    /// Same lookup as the indexer, made through the wrapped get_Item method, for callers that use
    /// the method form.
    /// </summary>
    public XmlMap get_Item(object Index)
    {
        Index = Unwrap(Index);
        uint retryCount = 10;
        while (true) {
            try {
                return (XmlMap)Resolve(wrappedObject.get_Item(Index));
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
    /// Interface calls to the IXmlMaps indexer are sent to the public indexer, so they get the same
    /// unwrapping, retries and Resolve.
    /// </summary>
    XmlMap IXmlMaps.this[object Index] => this[Index];
}
