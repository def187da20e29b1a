/*
 * Wraps Excel's IValidation and IHyperlinks COM interfaces so that each call to the underlying
 * object is retried when it fails with one specific COM error code. Each wrapper keeps the real
 * interface in a private field that is assigned through WrappedObject. Incoming arguments are
 * passed through ExcelBandageBase.Unwrap, the call is forwarded, and returned values go through
 * ExcelBandageBase.Resolve before being cast to the interface's declared type. Both classes share
 * one retry pattern: up to ten attempts with a 50 ms sleep between them, while any other exception
 * is thrown again at once. WrappedObject must be assigned before any other member is used, because
 * every member reads the field.
 */
using VBA = Microsoft.Vbe.Interop;
using Excel = Microsoft.Office.Interop.Excel;
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Win32;
using System.Collections.Generic;

#pragma warning disable CA1416
namespace ExcelBandage
{
/// <summary>
/// Forwards every IValidation member to a wrapped instance and puts the retry loop around each COM
/// call. The attribute only turns off the class-coupling code analysis rule for this type.
/// </summary>
[SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", MessageId = "ExcelBandage.BandagedIValidation")]
public class BandagedIValidation : ExcelBandageBase, Excel.IValidation
{
    /// <summary>
    /// This is the total number of attempts per call, not the number of extra retries. The counter
    /// drops after each failure and the exception is rethrown when it reaches zero, so the tenth
    /// failed attempt throws.
    /// </summary>
    private const uint RetryCount = 10;
    /// <summary>
    /// Milliseconds the calling thread sleeps between failed attempts. With ten attempts there are
    /// at most nine sleeps, so about 450 ms of waiting pass before the last failure propagates.
    /// </summary>
    private const int RetryInterval = 50;
    /// <summary>
    /// The only COM error code that leads to a retry; it is compared with COMException.ErrorCode.
    /// Any other exception, COM or not, leaves the member on its first throw because the catch
    /// filter does not match it.
    /// </summary>
    private const int RejectedException = -2146777998;

    /// <summary>
    /// Null until WrappedObject is assigned, so any member used before then throws
    /// NullReferenceException.
    /// </summary>
    private Excel.IValidation wrappedObject;

    /// <summary>
    /// The setter casts to IValidation, so assigning an object that does not implement it throws
    /// InvalidCastException and leaves the field unchanged. The getter returns the raw interface,
    /// not this wrapper.
    /// </summary>
    public override object WrappedObject { get => this.wrappedObject; set => this.wrappedObject = (Excel.IValidation)value; }

    /// <summary>
    /// Equality is decided by the wrapped object's Equals, with the argument first passed through
    /// Unwrap. The result therefore depends on the wrapped object and not on which wrapper instance
    /// is compared.
    /// </summary>
    public override bool Equals(object obj)
    {
        return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
    }

    /// <summary>
    /// Hashes the wrapped object, matching Equals, which also works on the wrapped object rather
    /// than on this wrapper.
    /// </summary>
    public override int GetHashCode()
    {
        return this.wrappedObject.GetHashCode();
    }

    public void Add(Excel.XlDVType Type, object AlertStyle, object Operator, object Formula1, object Formula2)
    {
        // Unwrap takes and returns object, so the enum is boxed on the way in and the cast unboxes
        // the result back to XlDVType. The cast throws if Unwrap hands back a value of a different
        // type.
        Type = (Excel.XlDVType)ExcelBandageBase.Unwrap(Type);
        AlertStyle = ExcelBandageBase.Unwrap(AlertStyle);
        Operator = ExcelBandageBase.Unwrap(Operator);
        Formula1 = ExcelBandageBase.Unwrap(Formula1);
        Formula2 = ExcelBandageBase.Unwrap(Formula2);
        // Worked trace: the counter starts at 10. After the first rejected call it drops to 9 and
        // the thread sleeps; after the tenth rejected call it reaches 0 and the caught exception
        // is rethrown with its original stack.
        uint retryCount = RetryCount;
        while (true)
        {
            try
            {
                // Every retry repeats the whole Add call with the same unwrapped arguments,
                // because they were computed once before the loop.
                this.wrappedObject.Add(Type, AlertStyle, Operator, Formula1, Formula2);
            }
            catch (COMException ex) when (ex.ErrorCode == RejectedException)
            {
                // The decrement comes before the test, so the unsigned counter stops at zero and
                // can never wrap around.
                if (--retryCount == 0) throw;
                // Blocks the calling thread for RetryInterval, and then continue repeats the call.
                System.Threading.Thread.Sleep(RetryInterval);
                continue;
            }
            // Reached only when the call returned without throwing, which ends the loop after the
            // first success.
            break;
        }
    }

    /// <summary>
    /// Same retry loop as Add, with no arguments to unwrap.
    /// </summary>
    public void Delete()
    {
        uint retryCount = RetryCount;
        while (true)
        {
            try
            {
                this.wrappedObject.Delete();
            }
            catch (COMException ex) when (ex.ErrorCode == RejectedException)
            {
                if (--retryCount == 0) throw;
                System.Threading.Thread.Sleep(RetryInterval);
                continue;
            }
            break;
        }
    }

    public void Modify(object Type, object AlertStyle, object Operator, object Formula1, object Formula2)
    {
        // Unlike in Add, Type is an object here, so no enum cast follows the unwrap. All five
        // values are unwrapped once and reused on each retry of Modify.
        Type = ExcelBandageBase.Unwrap(Type);
        AlertStyle = ExcelBandageBase.Unwrap(AlertStyle);
        Operator = ExcelBandageBase.Unwrap(Operator);
        Formula1 = ExcelBandageBase.Unwrap(Formula1);
        Formula2 = ExcelBandageBase.Unwrap(Formula2);
        uint retryCount = RetryCount;
        while (true)
        {
            try
            {
                this.wrappedObject.Modify(Type, AlertStyle, Operator, Formula1, Formula2);
            }
            catch (COMException ex) when (ex.ErrorCode == RejectedException)
            {
                if (--retryCount == 0) throw;
                System.Threading.Thread.Sleep(RetryInterval);
                continue;
            }
            break;
        }
    }

    /// <summary>
    /// Each read-only property follows one pattern: it reads the COM property inside the retry
    /// loop, passes the value through Resolve, then casts it to the declared type. The return
    /// statement leaves the loop on success.
    /// </summary>
    public Excel.Application Application
    {
        get
        {
            uint retryCount = RetryCount;
            while (true)
            {
                try
                {
                    // The cast to Application comes after Resolve, so whatever Resolve returns
                    // must implement Excel.Application. Otherwise an InvalidCastException is
                    // thrown, and it is not retried because only COMException is caught.
                    return (Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
                }
                catch (COMException ex) when (ex.ErrorCode == RejectedException)
                {
                    if (--retryCount == 0) throw;
                    System.Threading.Thread.Sleep(RetryInterval);
                    continue;
                }
                break;
            }
        }
    }

    public Excel.XlCreator Creator
    {
        get
        {
            uint retryCount = RetryCount;
            while (true)
            {
                try
                {
                    // Casting object to an enum is an unboxing, so a value of an unrelated boxed
                    // type from Resolve throws InvalidCastException.
                    return (Excel.XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
                }
                catch (COMException ex) when (ex.ErrorCode == RejectedException)
                {
                    if (--retryCount == 0) throw;
                    System.Threading.Thread.Sleep(RetryInterval);
                    continue;
                }
                break;
            }
        }
    }

    public object Parent
    {
        get
        {
            uint retryCount = RetryCount;
            while (true)
            {
                try
                {
                    // Parent is returned as object, so no cast follows Resolve; the caller gets
                    // whatever Resolve produces for the parent.
                    return ExcelBandageBase.Resolve(this.wrappedObject.Parent);
                }
                catch (COMException ex) when (ex.ErrorCode == RejectedException)
                {
                    if (--retryCount == 0) throw;
                    System.Threading.Thread.Sleep(RetryInterval);
                    continue;
                }
                break;
            }
        }
    }

    public int AlertStyle
    {
        get
        {
            uint retryCount = RetryCount;
            while (true)
            {
                try
                {
                    // The int cast is an unboxing, not a conversion, so a boxed value of any other
                    // numeric type would throw instead of being converted.
                    return (int)ExcelBandageBase.Resolve(this.wrappedObject.AlertStyle);
                }
                catch (COMException ex) when (ex.ErrorCode == RejectedException)
                {
                    if (--retryCount == 0) throw;
                    System.Threading.Thread.Sleep(RetryInterval);
                    continue;
                }
                break;
            }
        }
    }

    public bool IgnoreBlank
    {
        get
        {
            uint retryCount = RetryCount;
            while (true)
            {
                try
                {
                    // The same unboxing rule applies to bool: only a boxed bool from Resolve
                    // succeeds.
                    return (bool)ExcelBandageBase.Resolve(this.wrappedObject.IgnoreBlank);
                }
                catch (COMException ex) when (ex.ErrorCode == RejectedException)
                {
                    if (--retryCount == 0) throw;
                    System.Threading.Thread.Sleep(RetryInterval);
                    continue;
                }
                break;
            }
        }

        // Setters forward value directly, with no call to Unwrap, and retry only the assignment
        // itself.
        set
        {
            uint retryCount = RetryCount;
            while (true)
            {
                try
                {
                    // A rejected assignment is repeated with the same value. The property is not
                    // read back afterwards, so success is known only by the absence of an
                    // exception.
                    this.wrappedObject.IgnoreBlank = value;
                }
                catch (COMException ex) when (ex.ErrorCode == RejectedException)
                {
                    if (--retryCount == 0) throw;
                    System.Threading.Thread.Sleep(RetryInterval);
                    continue;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Same get and set pattern as IgnoreBlank, with an int value and the same unboxing rule on
    /// read.
    /// </summary>
    public int IMEMode
    {
        get
        {
            uint retryCount = RetryCount;
            while (true)
            {
                try
                {
                    return (int)ExcelBandageBase.Resolve(this.wrappedObject.IMEMode);
                }
                catch (COMException ex) when (ex.ErrorCode == RejectedException)
                {
                    if (--retryCount == 0) throw;
                    System.Threading.Thread.Sleep(RetryInterval);
                    continue;
                }
                break;
            }
        }

        set
        {
            uint retryCount = RetryCount;
            while (true)
            {
                try
                {
                    this.wrappedObject.IMEMode = value;
                }
                catch (COMException ex) when (ex.ErrorCode == RejectedException)
                {
                    if (--retryCount == 0) throw;
                    System.Threading.Thread.Sleep(RetryInterval);
                    continue;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Same get and set pattern as IgnoreBlank, including the bool unboxing on read.
    /// </summary>
    public bool InCellDropdown
    {
        get
        {
            uint retryCount = RetryCount;
            while (true)
            {
                try
                {
                    return (bool)ExcelBandageBase.Resolve(this.wrappedObject.InCellDropdown);
                }
                catch (COMException ex) when (ex.ErrorCode == RejectedException)
                {
                    if (--retryCount == 0) throw;
                    System.Threading.Thread.Sleep(RetryInterval);
                    continue;
                }
                break;
            }
        }

        set
        {
            uint retryCount = RetryCount;
            while (true)
            {
                try
                {
                    this.wrappedObject.InCellDropdown = value;
                }
                catch (COMException ex) when (ex.ErrorCode == RejectedException)
                {
                    if (--retryCount == 0) throw;
                    System.Threading.Thread.Sleep(RetryInterval);
                    continue;
                }
                break;
            }
        }
    }

    /// <summary>
    /// The string cast is a reference cast, so a null from Resolve comes back as null rather than
    /// throwing.
    /// </summary>
    public string ErrorMessage
    {
        get
        {
            uint retryCount = RetryCount;
            while (true)
            {
                try
                {
                    return (string)ExcelBandageBase.Resolve(this.wrappedObject.ErrorMessage);
                }
                catch (COMException ex) when (ex.ErrorCode == RejectedException)
                {
                    if (--retryCount == 0) throw;
                    System.Threading.Thread.Sleep(RetryInterval);
                    continue;
                }
                break;
            }
        }

        set
        {
            uint retryCount = RetryCount;
            while (true)
            {
                try
                {
                    // The string is handed to the wrapped object as is; the wrapper applies no
                    // trimming, length check or null check.
                    this.wrappedObject.ErrorMessage = value;
                }
                catch (COMException ex) when (ex.ErrorCode == RejectedException)
                {
                    if (--retryCount == 0) throw;
                    System.Threading.Thread.Sleep(RetryInterval);
                    continue;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Same string get and set pattern as ErrorMessage.
    /// </summary>
    public string ErrorTitle
    {
        get
        {
            uint retryCount = RetryCount;
            while (true)
            {
                try
                {
                    return (string)ExcelBandageBase.Resolve(this.wrappedObject.ErrorTitle);
                }
                catch (COMException ex) when (ex.ErrorCode == RejectedException)
                {
                    if (--retryCount == 0) throw;
                    System.Threading.Thread.Sleep(RetryInterval);
                    continue;
                }
                break;
            }
        }

        set
        {
            uint retryCount = RetryCount;
            while (true)
            {
                try
                {
                    this.wrappedObject.ErrorTitle = value;
                }
                catch (COMException ex) when (ex.ErrorCode == RejectedException)
                {
                    if (--retryCount == 0) throw;
                    System.Threading.Thread.Sleep(RetryInterval);
                    continue;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Same string get and set pattern as ErrorMessage.
    /// </summary>
    public string InputMessage
    {
        get
        {
            uint retryCount = RetryCount;
            while (true)
            {
                try
                {
                    return (string)ExcelBandageBase.Resolve(this.wrappedObject.InputMessage);
                }
                catch (COMException ex) when (ex.ErrorCode == RejectedException)
                {
                    if (--retryCount == 0) throw;
                    System.Threading.Thread.Sleep(RetryInterval);
                    continue;
                }
                break;
            }
        }

        set
        {
            uint retryCount = RetryCount;
            while (true)
            {
                try
                {
                    this.wrappedObject.InputMessage = value;
                }
                catch (COMException ex) when (ex.ErrorCode == RejectedException)
                {
                    if (--retryCount == 0) throw;
                    System.Threading.Thread.Sleep(RetryInterval);
                    continue;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Same string get and set pattern as ErrorMessage.
    /// </summary>
    public string InputTitle
    {
        get
        {
            uint retryCount = RetryCount;
            while (true)
            {
                try
                {
                    return (string)ExcelBandageBase.Resolve(this.wrappedObject.InputTitle);
                }
                catch (COMException ex) when (ex.ErrorCode == RejectedException)
                {
                    if (--retryCount == 0) throw;
                    System.Threading.Thread.Sleep(RetryInterval);
                    continue;
                }
                break;
            }
        }

        set
        {
            uint retryCount = RetryCount;
            while (true)
            {
                try
                {
                    this.wrappedObject.InputTitle = value;
                }
                catch (COMException ex) when (ex.ErrorCode == RejectedException)
                {
                    if (--retryCount == 0) throw;
                    System.Threading.Thread.Sleep(RetryInterval);
                    continue;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Get-only here. The formulas are supplied through Add or Modify, which take Formula1 and
    /// Formula2 as arguments.
    /// </summary>
    public string Formula1
    {
        get
        {
            uint retryCount = RetryCount;
            while (true)
            {
                try
                {
                    // A null result from Resolve passes through the string cast as null.
                    return (string)ExcelBandageBase.Resolve(this.wrappedObject.Formula1);
                }
                catch (COMException ex) when (ex.ErrorCode == RejectedException)
                {
                    if (--retryCount == 0) throw;
                    System.Threading.Thread.Sleep(RetryInterval);
                    continue;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Same get-only pattern as Formula1.
    /// </summary>
    public string Formula2
    {
        get
        {
            uint retryCount = RetryCount;
            while (true)
            {
                try
                {
                    return (string)ExcelBandageBase.Resolve(this.wrappedObject.Formula2);
                }
                catch (COMException ex) when (ex.ErrorCode == RejectedException)
                {
                    if (--retryCount == 0) throw;
                    System.Threading.Thread.Sleep(RetryInterval);
                    continue;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Get-only; the operator is set through the Operator argument of Add or Modify.
    /// </summary>
    public int Operator
    {
        get
        {
            uint retryCount = RetryCount;
            while (true)
            {
                try
                {
                    return (int)ExcelBandageBase.Resolve(this.wrappedObject.Operator);
                }
                catch (COMException ex) when (ex.ErrorCode == RejectedException)
                {
                    if (--retryCount == 0) throw;
                    System.Threading.Thread.Sleep(RetryInterval);
                    continue;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Same bool get and set pattern as IgnoreBlank.
    /// </summary>
    public bool ShowError
    {
        get
        {
            uint retryCount = RetryCount;
            while (true)
            {
                try
                {
                    return (bool)ExcelBandageBase.Resolve(this.wrappedObject.ShowError);
                }
                catch (COMException ex) when (ex.ErrorCode == RejectedException)
                {
                    if (--retryCount == 0) throw;
                    System.Threading.Thread.Sleep(RetryInterval);
                    continue;
                }
                break;
            }
        }

        set
        {
            uint retryCount = RetryCount;
            while (true)
            {
                try
                {
                    this.wrappedObject.ShowError = value;
                }
                catch (COMException ex) when (ex.ErrorCode == RejectedException)
                {
                    if (--retryCount == 0) throw;
                    System.Threading.Thread.Sleep(RetryInterval);
                    continue;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Same bool get and set pattern as IgnoreBlank.
    /// </summary>
    public bool ShowInput
    {
        get
        {
            uint retryCount = RetryCount;
            while (true)
            {
                try
                {
                    return (bool)ExcelBandageBase.Resolve(this.wrappedObject.ShowInput);
                }
                catch (COMException ex) when (ex.ErrorCode == RejectedException)
                {
                    if (--retryCount == 0) throw;
                    System.Threading.Thread.Sleep(RetryInterval);
                    continue;
                }
                break;
            }
        }

        set
        {
            uint retryCount = RetryCount;
            while (true)
            {
                try
                {
                    this.wrappedObject.ShowInput = value;
                }
                catch (COMException ex) when (ex.ErrorCode == RejectedException)
                {
                    if (--retryCount == 0) throw;
                    System.Threading.Thread.Sleep(RetryInterval);
                    continue;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Read back as int even though Add takes an XlDVType; the getter does not convert the value to
    /// the enum.
    /// </summary>
    public int Type
    {
        get
        {
            uint retryCount = RetryCount;
            while (true)
            {
                try
                {
                    return (int)ExcelBandageBase.Resolve(this.wrappedObject.Type);
                }
                catch (COMException ex) when (ex.ErrorCode == RejectedException)
                {
                    if (--retryCount == 0) throw;
                    System.Threading.Thread.Sleep(RetryInterval);
                    continue;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Get-only bool read from the wrapped object's Value after Resolve, with the same unboxing
    /// rule as the other bool getters.
    /// </summary>
    public bool Value
    {
        get
        {
            uint retryCount = RetryCount;
            while (true)
            {
                try
                {
                    return (bool)ExcelBandageBase.Resolve(this.wrappedObject.Value);
                }
                catch (COMException ex) when (ex.ErrorCode == RejectedException)
                {
                    if (--retryCount == 0) throw;
                    System.Threading.Thread.Sleep(RetryInterval);
                    continue;
                }
                break;
            }
        }
    }
}

/// <summary>
/// Forwards IHyperlinks members to a wrapped collection with the same retry loop. It also
/// implements IEnumerable, so a foreach over the wrapper yields resolved items.
/// </summary>
[SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", MessageId = "ExcelBandage.BandagedIHyperlinks")]
public class BandagedIHyperlinks : ExcelBandageBase, Excel.IHyperlinks, IEnumerable
{
    /// <summary>
    /// Same retry settings as BandagedIValidation, but declared separately, so changing them in one
    /// class does not affect the other.
    /// </summary>
    private const uint RetryCount = 10;
    private const int RetryInterval = 50;
    private const int RejectedException = -2146777998;

    /// <summary>
    /// Null until WrappedObject is assigned. Any member, including enumeration, throws
    /// NullReferenceException before then.
    /// </summary>
    private Excel.IHyperlinks wrappedObject;

    /// <summary>
    /// The setter casts to IHyperlinks, so assigning an object that does not implement it throws
    /// InvalidCastException.
    /// </summary>
    public override object WrappedObject { get => this.wrappedObject; set => this.wrappedObject = (Excel.IHyperlinks)value; }

    public override bool Equals(object obj)
    {
        return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
    }

    public override int GetHashCode()
    {
        return this.wrappedObject.GetHashCode();
    }

    /// <summary>
    /// Address is typed string, so its unwrapped value is cast back to string; the cast throws if
    /// Unwrap returns a non-string. The new hyperlink is passed through Resolve, and the return
    /// leaves the loop on the first success.
    /// </summary>
    public object Add(object Anchor, string Address, object SubAddress, object ScreenTip, object TextToDisplay)
    {
        Anchor = ExcelBandageBase.Unwrap(Anchor);
        Address = (string)ExcelBandageBase.Unwrap(Address);
        SubAddress = ExcelBandageBase.Unwrap(SubAddress);
        ScreenTip = ExcelBandageBase.Unwrap(ScreenTip);
        TextToDisplay = ExcelBandageBase.Unwrap(TextToDisplay);
        uint retryCount = RetryCount;
        while (true)
        {
            try
            {
                // Each retry repeats the whole Add with the same unwrapped arguments.
                return ExcelBandageBase.Resolve(this.wrappedObject.Add(Anchor, Address, SubAddress, ScreenTip, TextToDisplay));
            }
            catch (COMException ex) when (ex.ErrorCode == RejectedException)
            {
                if (--retryCount == 0) throw;
                System.Threading.Thread.Sleep(RetryInterval);
                continue;
            }
            break;
        }
    }

    /// <summary>
    /// An iterator: nothing runs until the first MoveNext. The underlying enumeration is not inside
    /// the retry loop, so a rejected COM call during iteration reaches the caller directly.
    /// </summary>
    public IEnumerator GetEnumerator()
    {
        // Each raw element goes through the same Resolve call the indexer uses, but without the
        // indexer's Hyperlink cast, so items are yielded as object.
        foreach (var obj in this.wrappedObject)
            yield return ExcelBandageBase.Resolve(obj);
    }

    /// <summary>
    /// Same retry loop as the other members, with no arguments to unwrap.
    /// </summary>
    public void Delete()
    {
        uint retryCount = RetryCount;
        while (true)
        {
            try
            {
                this.wrappedObject.Delete();
            }
            catch (COMException ex) when (ex.ErrorCode == RejectedException)
            {
                if (--retryCount == 0) throw;
                System.Threading.Thread.Sleep(RetryInterval);
                continue;
            }
            break;
        }
    }

    public Excel.Application Application
    {
        get
        {
            uint retryCount = RetryCount;
            while (true)
            {
                try
                {
                    // Resolve's result must implement Excel.Application, or the cast throws
                    // without a retry.
                    return (Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
                }
                catch (COMException ex) when (ex.ErrorCode == RejectedException)
                {
                    if (--retryCount == 0) throw;
                    System.Threading.Thread.Sleep(RetryInterval);
                    continue;
                }
                break;
            }
        }
    }

    public Excel.XlCreator Creator
    {
        get
        {
            uint retryCount = RetryCount;
            while (true)
            {
                try
                {
                    return (Excel.XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
                }
                catch (COMException ex) when (ex.ErrorCode == RejectedException)
                {
                    if (--retryCount == 0) throw;
                    System.Threading.Thread.Sleep(RetryInterval);
                    continue;
                }
                break;
            }
        }
    }

    public object Parent
    {
        get
        {
            uint retryCount = RetryCount;
            while (true)
            {
                try
                {
                    // Returned as object after Resolve, with no cast.
                    return ExcelBandageBase.Resolve(this.wrappedObject.Parent);
                }
                catch (COMException ex) when (ex.ErrorCode == RejectedException)
                {
                    if (--retryCount == 0) throw;
                    System.Threading.Thread.Sleep(RetryInterval);
                    continue;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Count is read fresh from the wrapped collection on each access, inside the retry loop.
    /// </summary>
    public int Count
    {
        get
        {
            uint retryCount = RetryCount;
            while (true)
            {
                try
                {
                    // The int cast unboxes the resolved value, so it must be a boxed int.
                    return (int)ExcelBandageBase.Resolve(this.wrappedObject.Count);
                }
                catch (COMException ex) when (ex.ErrorCode == RejectedException)
                {
                    if (--retryCount == 0) throw;
                    System.Threading.Thread.Sleep(RetryInterval);
                    continue;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Explicit implementation of the interface's default member. It routes through the indexer, so
    /// it gets the same unwrap and retry behaviour.
    /// </summary>
    Excel.Hyperlink Excel.IHyperlinks.get__Default(object Index)
    {
        return this[Index];
    }

    /// <summary>
    /// Calls get_Item on the wrapped collection rather than its indexer. Index is unwrapped once
    /// before the loop and reused on each retry.
    /// </summary>
    public Excel.Hyperlink get_Item(object Index)
    {
        Index = ExcelBandageBase.Unwrap(Index);
        uint retryCount = RetryCount;
        while (true)
        {
            try
            {
                // The resolved item must implement Excel.Hyperlink, or the cast throws an
                // exception that is not retried.
                return (Excel.Hyperlink) ExcelBandageBase.Resolve(this.wrappedObject.get_Item(Index));
            }
            catch (COMException ex) when (ex.ErrorCode == RejectedException)
            {
                if (--retryCount == 0) throw;
                System.Threading.Thread.Sleep(RetryInterval);
                continue;
            }
            break;
        }
    }

    /// <summary>
    /// Renaming the indexer stops the compiler from generating an accessor named get_Item, which
    /// would clash with the public get_Item(object) method above.
    /// </summary>
    [System.Runtime.CompilerServices.IndexerName("IndexerName")]
    public Excel.Hyperlink this[object Index]
    {
        get
        {
            // Index is unwrapped once, outside the loop, so every retry looks up the same key.
            Index = ExcelBandageBase.Unwrap(Index);
            uint retryCount = RetryCount;
            while (true)
            {
                try
                {
                    // Uses the wrapped collection's indexer, then resolves and casts the result in
                    // the same way as get_Item.
                    return (Excel.Hyperlink) ExcelBandageBase.Resolve(this.wrappedObject[Index]);
                }
                catch (COMException ex) when (ex.ErrorCode == RejectedException)
                {
                    if (--retryCount == 0) throw;
                    System.Threading.Thread.Sleep(RetryInterval);
                    continue;
                }
                break;
            }
        }
    }
}
}
