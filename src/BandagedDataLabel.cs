/*
 * Wraps one Excel interop DataLabel and implements the same interface, so the wrapper can stand
 * wherever a DataLabel is expected, forwarding every member to the wrapped instance. Each
 * forwarded call runs inside the same retry loop. When the call throws a COMException carrying one
 * specific error code, the thread sleeps 50 ms and tries again, for at most ten attempts, and then
 * rethrows the last exception. Values read back go through the base class's Resolve before being
 * cast and returned. The arguments of get_Characters go through Unwrap before the call. The only
 * shared state is the single field that WrappedObject reads and replaces, and every member depends
 * on it being set first.
 */
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage;

/// <summary>
/// Deriving from ExcelBandageBase supplies Resolve and Unwrap. Declaring DataLabel means the
/// compiler requires an implementation of every interface member, so each one appears below as a
/// forwarding member built on the same retry pattern.
/// </summary>
public class BandagedDataLabel : ExcelBandageBase, DataLabel
{
    /// <summary>
    /// The interop object that every member forwards to. Nothing in this class assigns it except
    /// the WrappedObject setter, so until that runs it holds null. Any call before then fails with
    /// NullReferenceException, which the retry filter does not catch.
    /// </summary>
    private DataLabel wrappedObject;

    /// <summary>
    /// Exposes the wrapped label as object so code working through the base type can get or replace
    /// it without knowing the interop type.
    /// </summary>
    public override object WrappedObject
    {
        get
        {
            return wrappedObject;
        }
        set
        {
            // The cast means a value that is not a DataLabel throws InvalidCastException and
            // leaves the old reference in place. A null value passes the cast and empties the
            // wrapper.
            wrappedObject = (DataLabel)value;
        }
    }

    /// <summary>
    /// Equality is decided by the wrapped label, not by the wrapper's own identity. The argument is
    /// first passed through Unwrap, and the wrapped object's Equals compares against that result.
    /// On a wrapper whose field is still null, this throws NullReferenceException.
    /// </summary>
    public override bool Equals(object obj)
    {
        return wrappedObject.Equals(Unwrap(obj));
    }

    /// <summary>
    /// Hashes the same wrapped object that Equals consults, which keeps the two in step for
    /// dictionaries and hash sets that hold these wrappers.
    /// </summary>
    public override int GetHashCode()
    {
        return wrappedObject.GetHashCode();
    }

    /// <summary>
    /// Forwards Select and returns whatever the interop call yields after Resolve has seen it. The
    /// loop here is the pattern that every member of the class repeats with only the forwarded call
    /// changed.
    /// </summary>
    public object Select()
    {
        // Attempt budget. The counter is decremented before it is tested, so 10 means ten calls in
        // total. Trace: failures one through nine leave the counter at 9 down to 1 and each
        // sleeps. The tenth failure brings it to 0 and rethrows, so a caller waits at most nine
        // pauses, about 450 ms, plus the time of the calls themselves.
        uint num = 10u;
        while (true)
        {
            try
            {
                // A successful call returns straight out of the loop, so nothing after the try
                // runs on the success path.
                return Resolve(wrappedObject.Select());
            }
            catch (COMException ex) when (ex.ErrorCode == -2146777998)
            {
                // Only exceptions that pass the filter above reach this block. Any other
                // COMException, and any other exception type such as a failed cast, leaves the
                // method on its first occurrence with no retry and no sleep.
                if (--num == 0)
                {
                    // A bare throw rethrows the exception from the last attempt with its original
                    // stack trace, rather than wrapping it or starting a new one.
                    throw;
                }
                // The pause blocks the calling thread outright and has no cancellation. A caller
                // on a thread that must stay responsive is held for the whole retry sequence.
                Thread.Sleep(50);
                continue;
            }
        }
    }

    /// <summary>
    /// Forwards Delete through the same ten-attempt loop and returns the resolved result. Nothing
    /// here clears the field afterward, so the wrapper keeps pointing at the same interop object
    /// after a successful delete.
    /// </summary>
    public object Delete()
    {
        uint num = 10u;
        while (true)
        {
            try
            {
                return Resolve(wrappedObject.Delete());
            }
            catch (COMException ex) when (ex.ErrorCode == -2146777998)
            {
                if (--num == 0)
                {
                    throw;
                }
                Thread.Sleep(50);
                continue;
            }
        }
    }

    /// <summary>
    /// Read-only. The resolved value is cast to the interop Application type inside the try, so a
    /// cast failure raises InvalidCastException at once, outside the retry filter.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Application Application
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Unboxes the resolved value to XlCreator. Unboxing to an enum succeeds only when the boxed
    /// value is that enum or its underlying integral type. Anything else throws
    /// InvalidCastException, which is not retried.
    /// </summary>
    public XlCreator Creator
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return (XlCreator)Resolve(wrappedObject.Creator);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Returned as plain object with no cast, so no conversion can fail here. The caller decides
    /// what type the parent is and casts it.
    /// </summary>
    public object Parent
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Parent);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// A reference-type cast. If Resolve yields null, the result is null rather than an exception,
    /// because casting null to string always succeeds.
    /// </summary>
    public string Name
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return (string)Resolve(wrappedObject.Name);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Getter only. The returned Border is Resolve's result cast to the interop type. Property
    /// changes made through it go to that returned object, not through this wrapper's retry loop.
    /// </summary>
    public Border Border
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return (Border)Resolve(wrappedObject.Border);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Getter only, cast to Interior. As with Border, later calls on the returned object are
    /// retried only if Resolve handed back something that does its own retrying.
    /// </summary>
    public Interior Interior
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return (Interior)Resolve(wrappedObject.Interior);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Getter only, cast to ChartFillFormat. A call that keeps failing with the retried code costs
    /// up to ten attempts before the exception surfaces.
    /// </summary>
    public ChartFillFormat Fill
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return (ChartFillFormat)Resolve(wrappedObject.Fill);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Readable and writable string. The getter casts Resolve's result, so null comes back as null.
    /// The setter forwards the caller's string as given.
    /// </summary>
    public string Caption
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return (string)Resolve(wrappedObject.Caption);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        // Setters use the same ten-attempt loop but return nothing. A successful write leaves the
        // loop with break instead of return, and a write failing with the retried code is simply
        // attempted again with the same value.
        set
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.Caption = value;
                    break;
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Getter only, cast to the interop Font type. The full type name is written out because the
    /// class imports namespaces that could otherwise make the short name ambiguous.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Font Font
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return (Microsoft.Office.Interop.Excel.Font)Resolve(wrappedObject.Font);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Typed as object in both directions, so neither accessor casts. The getter returns whatever
    /// Resolve produced, and the setter hands the object on unchanged.
    /// </summary>
    public object HorizontalAlignment
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.HorizontalAlignment);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        set
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.HorizontalAlignment = value;
                    break;
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Unboxes to double. This succeeds only if Resolve returns a boxed double. A boxed int or
    /// float would throw InvalidCastException even though the numbers convert, and that exception
    /// is not retried.
    /// </summary>
    public double Left
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return (double)Resolve(wrappedObject.Left);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        // The write passes the double directly, with no Resolve or Unwrap involved. Only a
        // COMException with the retried code repeats the assignment.
        set
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.Left = value;
                    break;
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Object in and object out, like the alignment properties, so the value's type is left
    /// entirely to the caller and the interop layer.
    /// </summary>
    public object Orientation
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Orientation);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        set
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.Orientation = value;
                    break;
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Unboxes to bool. This follows the same exact-type rule as the double properties: any other
    /// boxed type throws on the cast without a retry.
    /// </summary>
    public bool Shadow
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return (bool)Resolve(wrappedObject.Shadow);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        set
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.Shadow = value;
                    break;
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// String in both directions. The getter's cast tolerates null, and the setter forwards the
    /// value exactly as passed.
    /// </summary>
    public string Text
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return (string)Resolve(wrappedObject.Text);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        set
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.Text = value;
                    break;
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Same shape as Left: a double unbox on read and a direct assignment on write, each with its
    /// own ten-attempt budget.
    /// </summary>
    public double Top
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return (double)Resolve(wrappedObject.Top);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        set
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.Top = value;
                    break;
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Object in both directions with no casts, matching HorizontalAlignment.
    /// </summary>
    public object VerticalAlignment
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.VerticalAlignment);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        set
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.VerticalAlignment = value;
                    break;
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Unboxes to int, so a boxed long or double from Resolve would throw InvalidCastException. The
    /// setter passes the int through unchanged.
    /// </summary>
    public int ReadingOrder
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return (int)Resolve(wrappedObject.ReadingOrder);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        set
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.ReadingOrder = value;
                    break;
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Object in both directions. The caller chooses what to store, and the getter returns the
    /// resolved value uncast.
    /// </summary>
    public object AutoScaleFont
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.AutoScaleFont);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        set
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.AutoScaleFont = value;
                    break;
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Boolean read and write. The getter unboxes and the setter assigns directly, with separate
    /// retry counters, so a read and a write each get ten attempts.
    /// </summary>
    public bool AutoText
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return (bool)Resolve(wrappedObject.AutoText);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        set
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.AutoText = value;
                    break;
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// String-typed, unlike NumberFormatLocal below, which is object-typed. The getter's cast
    /// therefore requires Resolve to produce a string or null.
    /// </summary>
    public string NumberFormat
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return (string)Resolve(wrappedObject.NumberFormat);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        set
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.NumberFormat = value;
                    break;
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Boolean read and write forwarded through the retry loop. The setter sends the value
    /// unchanged.
    /// </summary>
    public bool NumberFormatLinked
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return (bool)Resolve(wrappedObject.NumberFormatLinked);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        set
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.NumberFormatLinked = value;
                    break;
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Typed as object, so the getter performs no cast and any value Resolve returns reaches the
    /// caller.
    /// </summary>
    public object NumberFormatLocal
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.NumberFormatLocal);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        set
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.NumberFormatLocal = value;
                    break;
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Boolean read and write. Each accessor starts its own counter at 10, so failures on one never
    /// use up the other's attempts.
    /// </summary>
    public bool ShowLegendKey
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return (bool)Resolve(wrappedObject.ShowLegendKey);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        set
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.ShowLegendKey = value;
                    break;
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Object-typed in both directions with no cast. The setter forwards the value as the caller
    /// gave it.
    /// </summary>
    public object Type
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Type);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        set
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.Type = value;
                    break;
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Unboxes the resolved value to XlDataLabelPosition. The enum unboxing rule from Creator
    /// applies, and the setter passes the enum value straight through.
    /// </summary>
    public XlDataLabelPosition Position
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return (XlDataLabelPosition)Resolve(wrappedObject.Position);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        set
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.Position = value;
                    break;
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Boolean read and write with the standard loop. The unbox in the getter is inside the try,
    /// but its failure is not a COMException, so it is never retried.
    /// </summary>
    public bool ShowSeriesName
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return (bool)Resolve(wrappedObject.ShowSeriesName);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        set
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.ShowSeriesName = value;
                    break;
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Boolean read and write. Each call is independent: nothing is cached, so every read goes to
    /// the wrapped label again.
    /// </summary>
    public bool ShowCategoryName
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return (bool)Resolve(wrappedObject.ShowCategoryName);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        set
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.ShowCategoryName = value;
                    break;
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Boolean read and write forwarded through the standard ten-attempt loop.
    /// </summary>
    public bool ShowValue
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return (bool)Resolve(wrappedObject.ShowValue);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        set
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.ShowValue = value;
                    break;
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Boolean read and write. As with the other flags, setting it makes up to ten attempts before
    /// the last COMException reaches the caller.
    /// </summary>
    public bool ShowPercentage
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return (bool)Resolve(wrappedObject.ShowPercentage);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        set
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.ShowPercentage = value;
                    break;
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Boolean read and write with the same loop. No value is kept in the wrapper between calls.
    /// </summary>
    public bool ShowBubbleSize
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return (bool)Resolve(wrappedObject.ShowBubbleSize);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        set
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.ShowBubbleSize = value;
                    break;
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Object in both directions. Neither accessor casts, so any value type round-trips as the
    /// interop layer returns it.
    /// </summary>
    public object Separator
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return Resolve(wrappedObject.Separator);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        set
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.Separator = value;
                    break;
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Getter only, cast to ChartFormat. This is the last of the read-only child objects the
    /// wrapper exposes.
    /// </summary>
    public ChartFormat Format
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return (ChartFormat)Resolve(wrappedObject.Format);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Read-only double taken from the wrapped object's _Height. It is separate from Height further
    /// down, which also has a setter.
    /// </summary>
    public double _Height
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return (double)Resolve(wrappedObject._Height);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Read-only double taken from the wrapped object's _Width. It is separate from the writable
    /// Width property below.
    /// </summary>
    public double _Width
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return (double)Resolve(wrappedObject._Width);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// String read and write. The getter returns null when Resolve does, and the setter forwards
    /// the caller's text.
    /// </summary>
    public string Formula
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return (string)Resolve(wrappedObject.Formula);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        set
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.Formula = value;
                    break;
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// String read and write for FormulaR1C1, following the same loop and null handling as Formula.
    /// </summary>
    public string FormulaR1C1
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return (string)Resolve(wrappedObject.FormulaR1C1);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        set
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.FormulaR1C1 = value;
                    break;
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// String read and write for FormulaLocal, with the same cast and retry rules as the other
    /// formula properties.
    /// </summary>
    public string FormulaLocal
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return (string)Resolve(wrappedObject.FormulaLocal);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        set
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.FormulaLocal = value;
                    break;
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// String read and write for FormulaR1C1Local. It is the last of the four formula properties,
    /// and all four share one shape.
    /// </summary>
    public string FormulaR1C1Local
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return (string)Resolve(wrappedObject.FormulaR1C1Local);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        set
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.FormulaR1C1Local = value;
                    break;
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Boolean read and write forwarded through the standard loop.
    /// </summary>
    public bool ShowRange
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return (bool)Resolve(wrappedObject.ShowRange);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        set
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.ShowRange = value;
                    break;
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Writable height. Reading unboxes to double, as _Height does, and writing assigns directly
    /// with its own retry budget.
    /// </summary>
    public double Height
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return (double)Resolve(wrappedObject.Height);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        set
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.Height = value;
                    break;
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Writable width. It follows the same shape as Height, and its read shares the exact-double
    /// unbox rule.
    /// </summary>
    public double Width
    {
        get
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    return (double)Resolve(wrappedObject.Width);
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
        set
        {
            uint num = 10u;
            while (true)
            {
                try
                {
                    wrappedObject.Width = value;
                    break;
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    if (--num == 0)
                    {
                        throw;
                    }
                    Thread.Sleep(50);
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// The indexed Characters member, exposed as a method taking both arguments as object.
    /// </summary>
    public Characters get_Characters(object Start, object Length)
    {
        // Both arguments pass through Unwrap once, before the loop, so every retry sends the same
        // unwrapped values. Because these calls sit outside the try, an exception from Unwrap
        // reaches the caller without any retry.
        Start = Unwrap(Start);
        Length = Unwrap(Length);
        uint num = 10u;
        while (true)
        {
            try
            {
                // The resolved result is cast to the interop Characters type. A cast failure here,
                // like elsewhere, is not a COMException and surfaces on the first attempt.
                return (Characters)Resolve(wrappedObject.get_Characters(Start, Length));
            }
            catch (COMException ex) when (ex.ErrorCode == -2146777998)
            {
                if (--num == 0)
                {
                    throw;
                }
                Thread.Sleep(50);
                continue;
            }
        }
    }
}
