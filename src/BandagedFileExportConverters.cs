/*
 * Wraps an Excel FileExportConverters collection and adds enumeration, counting and indexed lookup
 * on top of it. Index arguments are unwrapped once before the call. Each element returned is
 * passed through Resolve and cast to FileExportConverter, so callers get items of the same wrapped
 * form. Except for enumeration, every member retries on the HRESULT in the catch filter up to ten
 * times, pausing 50 ms between attempts, then rethrows.
 */
namespace ExcelBandage;

using Microsoft.Office.Interop.Excel;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

public class BandagedFileExportConverters : ExcelBandageBase, FileExportConverters, IEnumerable
{
    /// <summary>
    /// Set through WrappedObject. Equals, GetHashCode and all forwarding members rely on it being
    /// non-null.
    /// </summary>
    private FileExportConverters wrappedObject;

    public override object WrappedObject
    {
        get => this.wrappedObject;

        set => this.wrappedObject = (FileExportConverters)value;
    }

    public override bool Equals(object obj)
    {
        return this.wrappedObject.Equals(Unwrap(obj));
    }

    public override int GetHashCode()
    {
        return this.wrappedObject.GetHashCode();
    }

    /// <summary>
    /// Yields lazily without any retry. An exception raised while the wrapped collection is
    /// enumerated reaches the caller directly, and items already yielded are unaffected.
    /// </summary>
    public IEnumerator GetEnumerator()
    {
        foreach (var item in this.wrappedObject)
        {
            yield return Resolve(item);
        }
    }

    public Application Application
    {
        get
        {
            for (var attempt = 10u; ; Thread.Sleep(50))
            {
                try
                {
                    return (Application)Resolve(this.wrappedObject.Application);
                }
                catch (COMException ex) when (ex.ErrorCode == unchecked((int)0x800AC472))
                {
                    if ((attempt -= 1u) == 0u)
                    {
                        throw;
                    }

                    continue;
                }
            }
        }
    }

    public XlCreator Creator
    {
        get
        {
            for (var attempt = 10u; ; Thread.Sleep(50))
            {
                try
                {
                    return (XlCreator)Resolve(this.wrappedObject.Creator);
                }
                catch (COMException ex) when (ex.ErrorCode == unchecked((int)0x800AC472))
                {
                    if ((attempt -= 1u) == 0u)
                    {
                        throw;
                    }

                    continue;
                }
            }
        }
    }

    public object Parent
    {
        get
        {
            for (var attempt = 10u; ; Thread.Sleep(50))
            {
                try
                {
                    return Resolve(this.wrappedObject.Parent);
                }
                catch (COMException ex) when (ex.ErrorCode == unchecked((int)0x800AC472))
                {
                    if ((attempt -= 1u) == 0u)
                    {
                        throw;
                    }

                    continue;
                }
            }
        }
    }

    public int Count
    {
        get
        {
            for (var attempt = 10u; ; Thread.Sleep(50))
            {
                try
                {
                    // Resolve returns object, so (int) is an unbox. A value of any other type
                    // throws InvalidCastException rather than being converted.
                    return (int)Resolve(this.wrappedObject.Count);
                }
                catch (COMException ex) when (ex.ErrorCode == unchecked((int)0x800AC472))
                {
                    if ((attempt -= 1u) == 0u)
                    {
                        throw;
                    }

                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Interface calls are routed to the public indexer, so the two share one implementation.
    /// </summary>
    FileExportConverter Microsoft.Office.Interop.Excel.FileExportConverters.this[object Index] => this[Index];

    /// <summary>
    /// Without the rename, the indexer's getter would compile to get_Item and collide with the
    /// get_Item method further down.
    /// </summary>
    [IndexerName("IndexerName")]
    public FileExportConverter this[object Index]
    {
        get
        {
            // The index is unwrapped once, outside the loop, so each retry reuses it.
            Index = Unwrap(Index);
            for (var attempt = 10u; ; Thread.Sleep(50))
            {
                try
                {
                    return (FileExportConverter)Resolve(this.wrappedObject[Index]);
                }
                catch (COMException ex) when (ex.ErrorCode == unchecked((int)0x800AC472))
                {
                    if ((attempt -= 1u) == 0u)
                    {
                        throw;
                    }

                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Does the same lookup as the indexer but calls the wrapped get_Item method, with its own
    /// unwrap and retry.
    /// </summary>
    public FileExportConverter get_Item(object Index)
    {
        Index = Unwrap(Index);
        for (var attempt = 10u; ; Thread.Sleep(50))
        {
            try
            {
                return (FileExportConverter)Resolve(this.wrappedObject.get_Item(Index));
            }
            catch (COMException ex) when (ex.ErrorCode == unchecked((int)0x800AC472))
            {
                if ((attempt -= 1u) == 0u)
                {
                    throw;
                }

                continue;
            }
        }
    }
}
