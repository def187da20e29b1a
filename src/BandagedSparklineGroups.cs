/*
 * Wraps an Excel SparklineGroups collection: creating, clearing, grouping and ungrouping sparkline
 * groups, plus counting, indexing and enumeration. Each argument is unwrapped before the loop, and
 * returned objects go through Resolve. The void methods and the value-returning members share one
 * retry pattern: up to ten calls with 50 ms sleeps, retrying only on the HRESULT in the catch
 * filter. Enumeration does not retry. No state is kept between calls other than the wrapped
 * object.
 */
namespace ExcelBandage;

using Microsoft.Office.Interop.Excel;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

public class BandagedSparklineGroups : ExcelBandageBase, SparklineGroups, IEnumerable
{
    /// <summary>
    /// The sole state. It is written only by the WrappedObject setter, whose cast rejects values
    /// that are not SparklineGroups.
    /// </summary>
    private SparklineGroups wrappedObject;

    public override object WrappedObject
    {
        get => this.wrappedObject;

        set => this.wrappedObject = (SparklineGroups)value;
    }

    /// <summary>
    /// obj is unwrapped before comparison, so wrapper and wrapped forms are compared on the same
    /// footing. Hashing below uses the wrapped object to match.
    /// </summary>
    public override bool Equals(object obj)
    {
        return this.wrappedObject.Equals(Unwrap(obj));
    }

    public override int GetHashCode()
    {
        return this.wrappedObject.GetHashCode();
    }

    public SparklineGroup Add(
        XlSparkType Type,
        string SourceData)
    {
        // Type is boxed to pass through Unwrap and then cast back. A result that is not an
        // XlSparkType would throw InvalidCastException before any call reaches Excel.
        Type = (XlSparkType)Unwrap(Type);
        SourceData = (string)Unwrap(SourceData);
        // Trace of the limit: each matching failure lowers attempt from 10. The tenth drops it to
        // 0 and rethrows, after nine 50 ms sleeps run by the for iterator.
        for (var attempt = 10u; ; Thread.Sleep(50))
        {
            try
            {
                return (SparklineGroup)Resolve(this.wrappedObject.Add(Type, SourceData));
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

    /// <summary>
    /// This is an iterator, so the wrapped collection is not read until iteration begins. Failures
    /// at that point are not retried.
    /// </summary>
    public IEnumerator GetEnumerator()
    {
        foreach (var item in this.wrappedObject)
        {
            yield return Resolve(item);
        }
    }

    public void Clear()
    {
        for (var attempt = 10u; ; Thread.Sleep(50))
        {
            try
            {
                this.wrappedObject.Clear();
                // The return is the only way out of the endless for loop after success. Without
                // it, Clear would be called again and again.
                return;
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

    /// <summary>
    /// Same shape as Clear: a failure with the matching HRESULT repeats the whole ClearGroups call,
    /// and success returns at once.
    /// </summary>
    public void ClearGroups()
    {
        for (var attempt = 10u; ; Thread.Sleep(50))
        {
            try
            {
                this.wrappedObject.ClearGroups();
                return;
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

    public void Group(Range Location)
    {
        // Location is unwrapped once, so all attempts pass the same Range. The cast throws
        // InvalidCastException if Unwrap returns something that is not a Range.
        Location = (Range)Unwrap(Location);
        for (var attempt = 10u; ; Thread.Sleep(50))
        {
            try
            {
                this.wrappedObject.Group(Location);
                return;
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

    /// <summary>
    /// No arguments. Retries follow the same ten-attempt limit, and the final failure is rethrown
    /// with its stack intact.
    /// </summary>
    public void Ungroup()
    {
        for (var attempt = 10u; ; Thread.Sleep(50))
        {
            try
            {
                this.wrappedObject.Ungroup();
                return;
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
                    // An unbox of Resolve's result, which must be a boxed int for this to succeed.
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
    /// Does the same lookup as the indexer below but calls the wrapped get_Item, so the index is
    /// unwrapped and retried independently.
    /// </summary>
    public SparklineGroup get_Item(object Index)
    {
        Index = Unwrap(Index);
        for (var attempt = 10u; ; Thread.Sleep(50))
        {
            try
            {
                return (SparklineGroup)Resolve(this.wrappedObject.get_Item(Index));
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

    /// <summary>
    /// Forwards the interface's indexer to the public one so both share the unwrap and retry.
    /// </summary>
    SparklineGroup Microsoft.Office.Interop.Excel.SparklineGroups.this[object Index] => this[Index];

    /// <summary>
    /// The rename stops the indexer's getter from compiling to get_Item, which would clash with the
    /// method above.
    /// </summary>
    [IndexerName("IndexerName")]
    public SparklineGroup this[object Index]
    {
        get
        {
            // The index is unwrapped before the loop, so each attempt reuses the same value.
            Index = Unwrap(Index);
            for (var attempt = 10u; ; Thread.Sleep(50))
            {
                try
                {
                    return (SparklineGroup)Resolve(this.wrappedObject[Index]);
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
}
