/*
 * Wraps one Excel FileExportConverter and exposes its read-only properties through the same retry
 * pattern. Each getter calls the wrapped object, hands the result to Resolve and casts it back to
 * the property type. A failure with the HRESULT in the catch filter is retried up to ten times
 * with 50 ms pauses, and other exceptions propagate immediately. Nothing here takes arguments, so
 * Unwrap is only used by Equals.
 */
namespace ExcelBandage;

using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

public class BandagedFileExportConverter : ExcelBandageBase, FileExportConverter
{
    /// <summary>
    /// Assigned solely through WrappedObject. The setter's cast throws InvalidCastException for a
    /// value that is not a FileExportConverter, while null passes and leaves members failing later.
    /// </summary>
    private FileExportConverter wrappedObject;

    public override object WrappedObject
    {
        get => this.wrappedObject;

        set => this.wrappedObject = (FileExportConverter)value;
    }

    public override bool Equals(object obj)
    {
        return this.wrappedObject.Equals(Unwrap(obj));
    }

    /// <summary>
    /// Hashes the wrapped object rather than the wrapper, matching Equals above.
    /// </summary>
    public override int GetHashCode()
    {
        return this.wrappedObject.GetHashCode();
    }

    public Application Application
    {
        get
        {
            // attempt is unsigned and only ever decremented from 10 to 0 before the rethrow, so it
            // cannot wrap around. The bare throw keeps the original stack trace.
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

    public string Extensions
    {
        get
        {
            for (var attempt = 10u; ; Thread.Sleep(50))
            {
                try
                {
                    // A null from Resolve casts to a null string. Any other non-string value
                    // throws InvalidCastException instead of being retried, since the filter only
                    // catches COMException.
                    return (string)Resolve(this.wrappedObject.Extensions);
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

    public string Description
    {
        get
        {
            for (var attempt = 10u; ; Thread.Sleep(50))
            {
                try
                {
                    return (string)Resolve(this.wrappedObject.Description);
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

    public int FileFormat
    {
        get
        {
            for (var attempt = 10u; ; Thread.Sleep(50))
            {
                try
                {
                    // This cast unboxes the object that Resolve returns, so it succeeds only when
                    // that object is a boxed int.
                    return (int)Resolve(this.wrappedObject.FileFormat);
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
