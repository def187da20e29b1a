/*
 * Wraps an Excel control-format COM object behind the same Excel.IControlFormat interface and
 * forwards each interface member to it inside a retry loop. Arguments pass through the base
 * class's Unwrap once before the loop. Results come back through Resolve and are cast to the
 * member's declared type. Each loop catches only COMException and retries only error code
 * -2146777998, making at most ten attempts with a 50 ms sleep between them; any other error is
 * rethrown at once. WrappedObject has to be assigned before any other member is used, because each
 * member dereferences the private field.
 */
namespace ExcelBandage;

using System;
using Microsoft.Office.Interop.Excel;
using Core = Microsoft.Office.Core;
using Excel = Microsoft.Office.Interop.Excel;

/// <summary>
/// No constructor is declared in this class, and the field is assigned only by the WrappedObject
/// setter. Until then any interface member dereferences null and throws NullReferenceException,
/// which the retry loops do not catch.
/// </summary>
[Serializable]
public class BandagedIControlFormat : ExcelBandageBase, Excel.IControlFormat
{
    /// <summary>
    /// Excel内部のCOMオブジェクト本体
    /// </summary>
    private Excel.IControlFormat wrappedObject;

    /// <summary>
    /// Excel内部のCOMオブジェクト本体
    /// </summary>        
    public override object WrappedObject
    {
        // Hands back the raw field without passing it through Resolve, so callers get the COM
        // object itself, or null if nothing has been assigned.
        get { return this.wrappedObject; }
        // The cast throws InvalidCastException for a value that does not implement
        // Excel.IControlFormat, and the old field stays in place because the assignment never
        // runs. A null value casts without error and empties the wrapper.
        set { this.wrappedObject = (Excel.IControlFormat)value; }
    }

    public override bool Equals(object obj)
    {
        // Compares the wrapped object with Unwrap(obj) rather than with obj itself, so the result
        // depends on what the wrapped object's Equals makes of the unwrapped argument. A null
        // field throws NullReferenceException here.
        return this.wrappedObject.Equals(Unwrap(obj));
    }

    public override int GetHashCode()
    {
        // Delegates to the wrapped object, the same object that Equals compares. Hashing and
        // equality are therefore decided by one object and stay consistent when wrappers are used
        // as dictionary keys or set members.
        return this.wrappedObject.GetHashCode();
    }

    #region _Representation メンバ

    /// <summary>
    /// AddItem, RemoveAllItems and RemoveItem return nothing, so a successful attempt leaves its
    /// loop through the break after the try rather than through a return.
    /// </summary>
    public void AddItem(string Text, object Index)
    {
        // Arguments are unwrapped once, before the loop, so every attempt passes the same values.
        // The string cast throws InvalidCastException before any attempt if Unwrap returns
        // something other than a string or null.
        Text = (string)Unwrap(Text);
        Index = Unwrap(Index);

        // Only failures spend the counter. Starting at 10, the first matching failure brings it to
        // 9 and the tenth brings it to 0, which rethrows. The call therefore runs at most ten
        // times with nine 50 ms sleeps, about 450 ms of waiting in all.
        uint retry = 10;
        while (true)
        {
            try
            {
                // On success, control falls out of the try to the break below; an exception skips
                // that break and lands in the catch.
                this.wrappedObject.AddItem(Text, Index);
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                // Only this one error code is retried. Any other COMException is rethrown below,
                // and exceptions of other types are not caught at all.
                if (ex.ErrorCode == -2146777998)
                {
                    // The decrement happens before the test, so the counter reaches 0 exactly on
                    // the tenth matching failure and never wraps around as an unsigned value.
                    if (--retry == 0)
                    {
                        // A bare throw rethrows the caught exception with its original stack
                        // trace, so the caller sees the last COM error from the wrapped call.
                        throw;
                    }
                    // Blocks the calling thread for 50 ms before the next attempt. On a UI thread,
                    // that freezes the thread for each pause.
                    System.Threading.Thread.Sleep(50);
                    // continue skips the break and starts the next attempt with the same unwrapped
                    // arguments.
                    continue; // retry
                }

                throw;
            }
            // Reached only after the wrapped call returns without an exception; it ends the loop.
            break;
        }
    }

    /// <summary>
    /// Has no arguments to unwrap; otherwise it follows the same ten-attempt pattern as AddItem.
    /// </summary>
    public void RemoveAllItems()
    {
        uint retry = 10;
        while (true)
        {
            try
            {
                this.wrappedObject.RemoveAllItems();
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    if (--retry == 0)
                    {
                        throw;
                    }
                    System.Threading.Thread.Sleep(50);
                    continue; // retry
                }

                throw;
            }
            break;
        }
    }

    public void RemoveItem(int Index, object Count)
    {
        // Index is an int, so Unwrap's object result is unboxed back to int, which throws
        // InvalidCastException unless it is a boxed int. Count stays object and is passed on as
        // Unwrap returns it.
        Index = (int)Unwrap(Index);
        Count = Unwrap(Count);

        uint retry = 10;
        while (true)
        {
            try
            {
                this.wrappedObject.RemoveItem(Index, Count);
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    if (--retry == 0)
                    {
                        throw;
                    }
                    System.Threading.Thread.Sleep(50);
                    continue; // retry
                }

                throw;
            }
            break;
        }
    }

    #endregion
    #region _Application メンバ

    /// <summary>
    /// The read-only properties below return from inside the try, so a successful attempt leaves
    /// the loop directly and no break is needed. The loop ends only through that return or through
    /// a throw.
    /// </summary>
    public Excel.Application Application
    {
        get
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    // The cast runs on Resolve's result inside the try. An InvalidCastException
                    // from it is not a COMException, so it escapes on the first attempt without
                    // any retry.
                    return (Excel.Application)Resolve(this.wrappedObject.Application);
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retry == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue; // retry
                    }

                    throw;
                }
            }
        }
    }

    public Excel.XlCreator Creator
    {
        get
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    // XlCreator is an enum, so the cast unboxes Resolve's result. It succeeds for
                    // a boxed XlCreator or a boxed value of its underlying integer type, and
                    // throws otherwise.
                    return (Excel.XlCreator)Resolve(this.wrappedObject.Creator);
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retry == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue; // retry
                    }

                    throw;
                }
            }
        }
    }

    public object Parent
    {
        get
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    // No cast is applied, so whatever Resolve returns reaches the caller unchanged
                    // as object, and this getter cannot fail on the result's type.
                    return Resolve(this.wrappedObject.Parent);
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retry == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue; // retry
                    }

                    throw;
                }
            }
        }
    }

    #endregion
    #region IControlFormat メンバ

    /// <summary>
    /// Each read-write property below has two independent loops, each with its own counter of ten:
    /// the getter retries the read and the setter retries the write. A get followed by a set can
    /// therefore wait up to about 900 ms in total.
    /// </summary>
    public int DropDownLines
    {
        get
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    // The int cast unboxes Resolve's result and throws InvalidCastException,
                    // without retry, unless it is a boxed int.
                    return (int)Resolve(this.wrappedObject.DropDownLines);
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retry == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue; // retry
                    }

                    throw;
                }
            }
        }
        set
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    // The value is assigned as the caller gave it, and a retry repeats the same
                    // assignment with the same value.
                    this.wrappedObject.DropDownLines = value;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retry == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue; // retry
                    }

                    throw;
                }
                // Ends the setter's loop once the assignment returns; without it the loop would
                // assign again forever.
                break;
            }
        }
    }

    public bool Enabled
    {
        get
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    // Unboxing to bool requires Resolve to return a boxed bool; any other type
                    // throws InvalidCastException on the first attempt.
                    return (bool)Resolve(this.wrappedObject.Enabled);
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retry == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue; // retry
                    }

                    throw;
                }
            }
        }
        set
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    // The write goes straight to the wrapped property. A failure with the retried
                    // code repeats the same write after 50 ms, for up to ten writes in total.
                    this.wrappedObject.Enabled = value;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retry == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue; // retry
                    }

                    throw;
                }
                break;
            }
        }
    }

    public int LargeChange
    {
        get
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    // Same unboxing rule as DropDownLines: only a boxed int gets through the cast.
                    return (int)Resolve(this.wrappedObject.LargeChange);
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retry == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue; // retry
                    }

                    throw;
                }
            }
        }
        set
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.LargeChange = value;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retry == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue; // retry
                    }

                    throw;
                }
                break;
            }
        }
    }

    public string LinkedCell
    {
        get
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    // A string cast accepts null, so if Resolve returns null the getter returns
                    // null instead of throwing. Any non-string result throws InvalidCastException.
                    return (string)Resolve(this.wrappedObject.LinkedCell);
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retry == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue; // retry
                    }

                    throw;
                }
            }
        }
        set
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    // The string is handed to the wrapped property unchanged, null included, and
                    // this wrapper does no checking of its content.
                    this.wrappedObject.LinkedCell = value;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retry == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue; // retry
                    }

                    throw;
                }
                break;
            }
        }
    }

    public int ListCount
    {
        get
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    // The count is read from the wrapped object on every call. Nothing is cached
                    // in this wrapper, so two reads can differ if the list changes in between.
                    return (int)Resolve(this.wrappedObject.ListCount);
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retry == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue; // retry
                    }

                    throw;
                }
            }
        }
        set
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    // The new count is passed straight through, and any range limit is left to the
                    // wrapped object.
                    this.wrappedObject.ListCount = value;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retry == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue; // retry
                    }

                    throw;
                }
                break;
            }
        }
    }

    public string ListFillRange
    {
        get
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    // Uses the same null-tolerant string cast as LinkedCell.
                    return (string)Resolve(this.wrappedObject.ListFillRange);
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retry == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue; // retry
                    }

                    throw;
                }
            }
        }
        set
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    // LinkedCell and ListFillRange are written by separate calls, so a failure in
                    // one leaves the other as it was.
                    this.wrappedObject.ListFillRange = value;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retry == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue; // retry
                    }

                    throw;
                }
                break;
            }
        }
    }

    public int ListIndex
    {
        get
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    // Returns whatever int the wrapped object reports; this wrapper adds no offset
                    // and no range check.
                    return (int)Resolve(this.wrappedObject.ListIndex);
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retry == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue; // retry
                    }

                    throw;
                }
            }
        }
        set
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.ListIndex = value;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retry == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue; // retry
                    }

                    throw;
                }
                break;
            }
        }
    }

    public bool LockedText
    {
        get
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    // Same bool unboxing rule as Enabled.
                    return (bool)Resolve(this.wrappedObject.LockedText);
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retry == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue; // retry
                    }

                    throw;
                }
            }
        }
        set
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.LockedText = value;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retry == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue; // retry
                    }

                    throw;
                }
                break;
            }
        }
    }

    public int Max
    {
        get
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    // Max and Min are read and written by separate calls with separate retry
                    // loops. Setting both takes two round trips, and a failure in the second
                    // leaves the first already applied.
                    return (int)Resolve(this.wrappedObject.Max);
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retry == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue; // retry
                    }

                    throw;
                }
            }
        }
        set
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.Max = value;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retry == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue; // retry
                    }

                    throw;
                }
                break;
            }
        }
    }

    public int Min
    {
        get
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    return (int)Resolve(this.wrappedObject.Min);
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retry == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue; // retry
                    }

                    throw;
                }
            }
        }
        set
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    // Written independently of Max; this wrapper does not compare the two values.
                    this.wrappedObject.Min = value;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retry == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue; // retry
                    }

                    throw;
                }
                break;
            }
        }
    }

    public int MultiSelect
    {
        get
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    // Unboxed to int like the other integer properties; a non-int result throws
                    // without retry.
                    return (int)Resolve(this.wrappedObject.MultiSelect);
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retry == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue; // retry
                    }

                    throw;
                }
            }
        }
        set
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.MultiSelect = value;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retry == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue; // retry
                    }

                    throw;
                }
                break;
            }
        }
    }

    public bool PrintObject
    {
        get
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    // Same bool unboxing rule as Enabled and LockedText.
                    return (bool)Resolve(this.wrappedObject.PrintObject);
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retry == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue; // retry
                    }

                    throw;
                }
            }
        }
        set
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.PrintObject = value;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retry == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue; // retry
                    }

                    throw;
                }
                break;
            }
        }
    }

    public int SmallChange
    {
        get
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    // SmallChange and LargeChange are separate properties with separate loops and
                    // counters.
                    return (int)Resolve(this.wrappedObject.SmallChange);
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retry == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue; // retry
                    }

                    throw;
                }
            }
        }
        set
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.SmallChange = value;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retry == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue; // retry
                    }

                    throw;
                }
                break;
            }
        }
    }

    public int _Default
    {
        get
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    // _Default is forwarded under its own name, with the same int cast as Value;
                    // this wrapper does not link the two.
                    return (int)Resolve(this.wrappedObject._Default);
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retry == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue; // retry
                    }

                    throw;
                }
            }
        }
        set
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject._Default = value;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retry == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue; // retry
                    }

                    throw;
                }
                break;
            }
        }
    }

    public int Value
    {
        get
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    // The int cast unboxes Resolve's result; any other type throws
                    // InvalidCastException on the first attempt.
                    return (int)Resolve(this.wrappedObject.Value);
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retry == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue; // retry
                    }

                    throw;
                }
            }
        }
        set
        {
            uint retry = 10;
            while (true)
            {
                try
                {
                    // Written with the same ten-attempt retry as every other setter in this class.
                    this.wrappedObject.Value = value;
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode == -2146777998)
                    {
                        if (--retry == 0)
                        {
                            throw;
                        }
                        System.Threading.Thread.Sleep(50);
                        continue; // retry
                    }

                    throw;
                }
                break;
            }
        }
    }

    public object get_List(object Index)
    {
        // Because it takes an index, this member is a method rather than a property. The index is
        // unwrapped once, before the loop, and reused unchanged by each attempt.
        Index = Unwrap(Index);

        uint retry = 10;
        while (true)
        {
            try
            {
                // The result goes back through Resolve with no cast and is returned as object, so
                // its type is whatever Resolve produces.
                return Resolve(this.wrappedObject.get_List(Index));
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                if (ex.ErrorCode == -2146777998)
                {
                    if (--retry == 0)
                    {
                        throw;
                    }
                    System.Threading.Thread.Sleep(50);
                    continue; // retry
                }

                throw;
            }
        }
    }

    #endregion
}
