/*
 * Wraps an Excel pivot-table collection behind the same interface. Each argument is unwrapped
 * before it reaches the inner COM object, and each result goes through Resolve before it is
 * returned. Every member except Equals, GetHashCode and the enumerator retries its COM call when
 * the call fails with one particular error code. It sleeps 50 ms between tries and rethrows after
 * the tenth such failure, or at once on any other error. The inner object is assigned only through
 * WrappedObject, so that setter must run before any other member is used.
 */
namespace ExcelBandage;

using Microsoft.Office.Interop.Excel;
using System;
using System.Threading;
using System.Runtime.InteropServices;
using System.Collections;

public class BandagedIPivotTables : ExcelBandageBase, IPivotTables
{
    /// <summary>
    /// The inner COM collection; the setter casts to this interface, so assigning an object of any
    /// other type throws InvalidCastException.
    /// </summary>
    private Microsoft.Office.Interop.Excel.IPivotTables wrappedObject;

    public override object WrappedObject
    {
        get { return wrappedObject; }
        set { wrappedObject = (Microsoft.Office.Interop.Excel.IPivotTables)value; }
    }

    /// <summary>
    /// Unwraps the other side first, so a wrapper and the raw object it holds compare equal through
    /// the inner object's Equals.
    /// </summary>
    public override bool Equals(object obj) { return wrappedObject.Equals(ExcelBandageBase.Unwrap(obj)); }


    /// <summary>
    /// Hashes the inner object so the hash stays consistent with Equals above.
    /// </summary>
    public override int GetHashCode() { return wrappedObject.GetHashCode(); }


    public PivotTable Item(object Index)
    {
        // Unwrapped once before the loop, so every retry passes the same value.
        Index = ExcelBandageBase.Unwrap(Index);
        // Counts attempts down, and the decrement runs only when the error code matches. Traced:
        // failures 1 to 9 leave 9 down to 1 and retry, and failure 10 reaches 0 and rethrows. That
        // gives at most 10 calls and 9 waits of 50 ms, 450 ms in total.
        uint _retry_count_ = 10u;
        while (true)
        {
            try { return (PivotTable)ExcelBandageBase.Resolve(wrappedObject.Item(Index)); }
            catch (COMException __exception__)
            {
                // A COM error with any other code leaves the loop through the rethrow; non-COM
                // exceptions are not caught at all.
                if (__exception__.ErrorCode == unchecked((int)0x800AC472) && ((_retry_count_ -= 1u) != 0u))
                {
                    Thread.Sleep(50);
                    continue;
                }
                else
                    throw;
            }
        }
    }

    /// <summary>
    /// Enumerates lazily over the inner collection, resolving each item as it is yielded; it has no
    /// retry loop, so any COM error here propagates directly.
    /// </summary>
    public IEnumerator GetEnumerator()
    {
        foreach (object item in wrappedObject)
            yield return ExcelBandageBase.Resolve(item);
    }


    public PivotTable Add(PivotCache PivotCache, object TableDestination, object TableName, object ReadData, object DefaultVersion)
    {
        // All five arguments are unwrapped before the loop, so retries reuse the same values
        // rather than unwrapping again.
        PivotCache = (PivotCache)ExcelBandageBase.Unwrap(PivotCache);
        TableDestination = ExcelBandageBase.Unwrap(TableDestination);
        TableName = ExcelBandageBase.Unwrap(TableName);
        ReadData = ExcelBandageBase.Unwrap(ReadData);
        DefaultVersion = ExcelBandageBase.Unwrap(DefaultVersion);
        uint _retry_count_ = 10u;
        while (true)
        {
            try { return (PivotTable)ExcelBandageBase.Resolve(wrappedObject.Add(PivotCache, TableDestination, TableName, ReadData, DefaultVersion)); }
            catch (COMException __exception__)
            {
                if (__exception__.ErrorCode == unchecked((int)0x800AC472) && ((_retry_count_ -= 1u) != 0u))
                {
                    Thread.Sleep(50);
                    continue;
                }
                else
                    throw;
            }
        }
    }

    public Application Application
    {
        get
        {
            uint _retry_count_ = 10u;
            while (true)
            {
                try { return (Application)ExcelBandageBase.Resolve(wrappedObject.Application); }
                catch (COMException __exception__)
                {
                    if (__exception__.ErrorCode == unchecked((int)0x800AC472) && ((_retry_count_ -= 1u) != 0u))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }
    }

    public XlCreator Creator
    {
        get
        {
            uint _retry_count_ = 10u;
            while (true)
            {
                try { return (XlCreator)ExcelBandageBase.Resolve(wrappedObject.Creator); }
                catch (COMException __exception__)
                {
                    if (__exception__.ErrorCode == unchecked((int)0x800AC472) && ((_retry_count_ -= 1u) != 0u))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }
    }

    public object Parent
    {
        get
        {
            uint _retry_count_ = 10u;
            while (true)
            {
                // Returned without a cast, so callers get whatever object Resolve produces.
                try { return ExcelBandageBase.Resolve(wrappedObject.Parent); }
                catch (COMException __exception__)
                {
                    if (__exception__.ErrorCode == unchecked((int)0x800AC472) && ((_retry_count_ -= 1u) != 0u))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }
    }

    public int Count
    {
        get
        {
            uint _retry_count_ = 10u;
            while (true)
            {
                // The Resolve result is cast straight to int, so this getter relies on Resolve
                // returning a boxed int for this property.
                try { return (int)ExcelBandageBase.Resolve(wrappedObject.Count); }
                catch (COMException __exception__)
                {
                    if (__exception__.ErrorCode == unchecked((int)0x800AC472) && ((_retry_count_ -= 1u) != 0u))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    else
                        throw;
                }
            }
        }
    }
}
