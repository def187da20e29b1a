/*
 * Wraps an Excel AddIns2 collection and forwards each interface member to it, passing arguments
 * through Unwrap first and results through Resolve before casting them to the interface type.
 * Apart from enumeration, each forwarded call is retried when it fails with the single HRESULT in
 * the catch filter. Any other exception propagates at once. WrappedObject has to be assigned
 * before anything else is called, because every member dereferences the field.
 */
namespace ExcelBandage;

using Microsoft.Office.Interop.Excel;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

public class BandagedAddIns2 : ExcelBandageBase, AddIns2, IEnumerable
{
    /// <summary>
    /// Only the WrappedObject setter assigns this, so until it is set each member throws
    /// NullReferenceException.
    /// </summary>
    private AddIns2 wrappedObject;

    public override object WrappedObject
    {
        get => this.wrappedObject;

        set => this.wrappedObject = (AddIns2)value;
    }

    /// <summary>
    /// Equality is delegated to the wrapped object after obj goes through Unwrap. GetHashCode also
    /// comes from the wrapped object, so the two stay consistent.
    /// </summary>
    public override bool Equals(object obj)
    {
        return this.wrappedObject.Equals(Unwrap(obj));
    }

    public override int GetHashCode()
    {
        return this.wrappedObject.GetHashCode();
    }

    public AddIn Add(string Filename, object CopyFile)
    {
        // Both arguments are unwrapped once, before the loop, so every retry passes the same
        // values.
        Filename = (string)Unwrap(Filename);
        CopyFile = Unwrap(CopyFile);
        // Thread.Sleep sits in the for iterator, so it runs only when a caught failure continues.
        // Trace: the first failure leaves attempt at 9, and the tenth brings it to 0 and rethrows.
        // That is at most ten calls and nine 50 ms waits, about 450 ms.
        for (var attempt = 10u; ; Thread.Sleep(50))
        {
            try
            {
                return (AddIn)Resolve(this.wrappedObject.Add(Filename, CopyFile));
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
    /// There is no retry here. Each item is passed through Resolve as it is yielded, and because
    /// this is an iterator, the wrapped collection is not touched until iteration starts.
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

    public AddIn get_Item(object Index)
    {
        Index = Unwrap(Index);
        for (var attempt = 10u; ; Thread.Sleep(50))
        {
            try
            {
                return (AddIn)Resolve(this.wrappedObject.get_Item(Index));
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
    /// Calls made through the AddIns2 interface land on the public indexer, so they get the same
    /// unwrapping and retry.
    /// </summary>
    AddIn Microsoft.Office.Interop.Excel.AddIns2.this[object Index] => this[Index];

    /// <summary>
    /// Renaming the indexer keeps its compiled getter from being called get_Item, which would clash
    /// with the public get_Item method.
    /// </summary>
    [IndexerName("IndexerName")]
    public AddIn this[object Index]
    {
        get
        {
            Index = Unwrap(Index);
            for (var attempt = 10u; ; Thread.Sleep(50))
            {
                try
                {
                    return (AddIn)Resolve(this.wrappedObject[Index]);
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
