/*
 * Wraps two Excel interop interfaces, IPhonetics and DefaultWebOptions, in classes derived from
 * ExcelBandageBase that forward each member to a wrapped COM object. Every forwarded call runs in
 * the same retry loop. If the call throws a COMException with error code -2146777998, the loop
 * sleeps 50 ms and tries again, for up to ten attempts; any other exception, or a tenth failure,
 * is rethrown. Values read back pass through ExcelBandageBase.Resolve before being cast to the
 * interface's type, and method and indexer arguments pass through ExcelBandageBase.Unwrap first.
 * WrappedObject must be assigned before any other member is used, because each member dereferences
 * the field it sets.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;
using Office = Microsoft.Office.Core;

namespace ExcelBandage
{

/// <summary>
/// Implements Excel.IPhonetics by delegation and adds the non-generic IEnumerable, so a foreach
/// over an instance yields each element of the wrapped collection after Resolve.
/// </summary>
public class BandagedIPhonetics: ExcelBandageBase, Excel.IPhonetics, System.Collections.IEnumerable
{
    /// <summary>
    /// Null until WrappedObject is assigned; until then every member below throws
    /// NullReferenceException from its first dereference, and that exception is not a COMException,
    /// so it escapes the retry loop at once.
    /// </summary>
    private Excel.IPhonetics wrappedObject;
    /// <summary>
    /// The untyped entry point through which ExcelBandageBase stores and reads the wrapped object;
    /// the typed field behind it is what all members call.
    /// </summary>
    public override Object WrappedObject
    {
        get { return this.wrappedObject; }
        // The cast makes the setter throw InvalidCastException when given an object that does not
        // implement Excel.IPhonetics, so a wrapper can never hold the wrong interface.
        set { this.wrappedObject = (Excel.IPhonetics)value; }
    }

    /// <summary>
    /// The argument goes through Unwrap before the comparison, so comparing against another wrapper
    /// compares against whatever Unwrap returns for it rather than against the wrapper instance
    /// itself.
    /// </summary>
    public override bool Equals(Object obj) => wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
    /// <summary>
    /// Hashes the wrapped object, which keeps the hash in step with Equals, since Equals also
    /// compares on the wrapped object.
    /// </summary>
    public override int GetHashCode() => wrappedObject.GetHashCode();

    public void Delete()
    {
        // Trace of the retry count: s starts at 10, and each matching failure pre-decrements it.
        // Failures one through nine leave s between 9 and 1, so the loop continues and
        // Thread.Sleep(50) runs in the for-iterator. The tenth failure drops s to 0 and rethrows.
        // That gives at most ten calls and about 450 ms of waiting. A success breaks out before
        // the iterator, so no sleep follows it.
        for (uint s = 10; true; Thread.Sleep(50))
            try { this.wrappedObject.Delete(); break; }
            catch (COMException exception)
            { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
    }
    /// <summary>
    /// Forwards the three arguments in their declared order to the wrapped Add, under the same
    /// ten-attempt retry as the other members.
    /// </summary>
    public void Add(Int32 Start, Int32 Length, String Text)
    {
        // Each argument is passed through Unwrap and cast back to its declared type; the casts
        // throw InvalidCastException if Unwrap returns anything other than an Int32 or String.
        Start = (Int32)ExcelBandageBase.Unwrap(Start);
        Length = (Int32)ExcelBandageBase.Unwrap(Length);
        Text = (String)ExcelBandageBase.Unwrap(Text);
        // The arguments are unwrapped once, before the loop, so every retry sends the same values.
        for (uint s = 10; true; Thread.Sleep(50))
            try { this.wrappedObject.Add(Start, Length, Text); break; }
            catch (COMException exception)
            { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
    }
    /// <summary>
    /// Written as an iterator, so nothing touches the wrapped object until the first MoveNext.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator()
    {
        // Enumeration has no retry loop: a COMException thrown while walking the wrapped
        // collection reaches the caller on the first failure, whatever its error code.
        foreach (Object value in this.wrappedObject) yield return ExcelBandageBase.Resolve(value);
    }

    /// <summary>
    /// The read-only properties below all follow one pattern: read the wrapped property inside the
    /// retry loop, pass it through Resolve, and cast to the declared type.
    /// </summary>
    public Excel.Application Application
    { get
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { return (Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application); }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
      }
    }
    public Excel.XlCreator Creator
    { get
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { return (Excel.XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator); }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
      }
    }
    public Object Parent
    { get
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { return ExcelBandageBase.Resolve(this.wrappedObject.Parent); }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
      }
    }
    /// <summary>
    /// The unboxing cast to Int32 throws InvalidCastException if Resolve returns anything other
    /// than a boxed Int32; that exception is not retried.
    /// </summary>
    public Int32 Count
    { get
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { return (Int32)ExcelBandageBase.Resolve(this.wrappedObject.Count); }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
      }
    }
    public Int32 Start
    { get
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { return (Int32)ExcelBandageBase.Resolve(this.wrappedObject.Start); }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
      }
    }
    public Int32 Length
    { get
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { return (Int32)ExcelBandageBase.Resolve(this.wrappedObject.Length); }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
      }
    }
    /// <summary>
    /// Read-write properties retry both the read and the write. On a write, break leaves the loop
    /// only after the assignment succeeds, so a failed assignment is tried again with the same
    /// value.
    /// </summary>
    public bool Visible
    {
      get
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { return (bool)ExcelBandageBase.Resolve(this.wrappedObject.Visible); }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
        // The assigned value goes to the wrapped object directly, without passing through Unwrap
        // as the Add arguments do.
        set
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { this.wrappedObject.Visible = value; break; }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
    }
    /// <summary>
    /// Plain Int32 passthrough in both directions; the wrapper itself does no range checking, so
    /// any Int32 reaches the wrapped property.
    /// </summary>
    public Int32 CharacterType
    {
      get
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { return (Int32)ExcelBandageBase.Resolve(this.wrappedObject.CharacterType); }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
        set
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { this.wrappedObject.CharacterType = value; break; }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
    }
    public Int32 Alignment
    {
      get
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { return (Int32)ExcelBandageBase.Resolve(this.wrappedObject.Alignment); }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
        set
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { this.wrappedObject.Alignment = value; break; }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
    }
    /// <summary>
    /// Returns the Font after Resolve; the cast requires that what Resolve returns implements
    /// Excel.Font.
    /// </summary>
    public Excel.Font Font
    { get
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { return (Excel.Font)ExcelBandageBase.Resolve(this.wrappedObject.Font); }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
      }
    }
    /// <summary>
    /// The setter forwards value unchanged, including null, to the wrapped Text property.
    /// </summary>
    public String Text
    {
      get
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { return (String)ExcelBandageBase.Resolve(this.wrappedObject.Text); }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
        set
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { this.wrappedObject.Text = value; break; }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
    }

    /// <summary>
    /// Reads one element of the wrapped collection by position. Index is unwrapped once before the
    /// loop, and the element goes through Resolve like any other returned value.
    /// </summary>
    public Object get_Item(Int32 Index)
    {
        Index = (Int32)ExcelBandageBase.Unwrap(Index);
        for (uint s = 10; true; Thread.Sleep(50))
            try { return ExcelBandageBase.Resolve(this.wrappedObject.get_Item(Index)); }
            catch (COMException exception)
            { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
    }
    /// <summary>
    /// Explicit implementation of the interface's default member; it routes through the indexer
    /// below, so it gets the same unwrapping and retry.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    Object Excel.IPhonetics.get__Default(Int32 Index) => this[Index];
    /// <summary>
    /// IndexerName sets the name the indexer compiles to in metadata. C# callers still use
    /// this[Index].
    /// </summary>
    [System.Runtime.CompilerServices.IndexerName("IndexerName")]
    public Object this[Int32 Index] { get
        {
            // Same Unwrap and cast as get_Item; the cast throws InvalidCastException before any
            // COM call is made if Unwrap yields a non-Int32.
            Index = (Int32)ExcelBandageBase.Unwrap(Index);
            for (uint s = 10; true; Thread.Sleep(50))
                try { return ExcelBandageBase.Resolve(this.wrappedObject[Index]); }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
      }
    }
}

/// <summary>
/// Implements Excel.DefaultWebOptions by delegation, with the same retry loop on every property.
/// Unlike the phonetics wrapper, it has no methods, no indexer and no enumeration.
/// </summary>
public class BandagedDefaultWebOptions: ExcelBandageBase, Excel.DefaultWebOptions
{
    /// <summary>
    /// Null until WrappedObject is assigned, with the same consequence as in the phonetics wrapper:
    /// every member throws NullReferenceException, which is never retried.
    /// </summary>
    private Excel.DefaultWebOptions wrappedObject;
    public override Object WrappedObject
    {
        get { return this.wrappedObject; }
        // Throws InvalidCastException for objects that do not implement Excel.DefaultWebOptions.
        set { this.wrappedObject = (Excel.DefaultWebOptions)value; }
    }

    /// <summary>
    /// As in the phonetics wrapper, equality and hashing both go to the wrapped object, so the two
    /// stay consistent with each other.
    /// </summary>
    public override bool Equals(Object obj) => wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
    public override int GetHashCode() => wrappedObject.GetHashCode();

    /// <summary>
    /// Application, Creator and Parent are read-only here and returned after Resolve; Parent is not
    /// cast, so its type depends on what Resolve returns.
    /// </summary>
    public Excel.Application Application
    { get
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { return (Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application); }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
      }
    }
    public Excel.XlCreator Creator
    { get
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { return (Excel.XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator); }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
      }
    }
    public Object Parent
    { get
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { return ExcelBandageBase.Resolve(this.wrappedObject.Parent); }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
      }
    }
    /// <summary>
    /// Each boolean option follows the read-write pattern: the getter unboxes the Resolve result to
    /// bool, and the setter assigns the value directly, each under its own ten-attempt retry.
    /// </summary>
    public bool RelyOnCSS
    {
      get
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { return (bool)ExcelBandageBase.Resolve(this.wrappedObject.RelyOnCSS); }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
        // A write retried after a matching failure sends the same value again, so repeating a
        // write of the same value must be acceptable to the wrapped object.
        set
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { this.wrappedObject.RelyOnCSS = value; break; }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
    }
    public bool SaveHiddenData
    {
      get
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { return (bool)ExcelBandageBase.Resolve(this.wrappedObject.SaveHiddenData); }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
        set
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { this.wrappedObject.SaveHiddenData = value; break; }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
    }
    public bool LoadPictures
    {
      get
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { return (bool)ExcelBandageBase.Resolve(this.wrappedObject.LoadPictures); }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
        set
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { this.wrappedObject.LoadPictures = value; break; }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
    }
    public bool OrganizeInFolder
    {
      get
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { return (bool)ExcelBandageBase.Resolve(this.wrappedObject.OrganizeInFolder); }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
        set
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { this.wrappedObject.OrganizeInFolder = value; break; }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
    }
    public bool UpdateLinksOnSave
    {
      get
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { return (bool)ExcelBandageBase.Resolve(this.wrappedObject.UpdateLinksOnSave); }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
        set
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { this.wrappedObject.UpdateLinksOnSave = value; break; }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
    }
    public bool UseLongFileNames
    {
      get
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { return (bool)ExcelBandageBase.Resolve(this.wrappedObject.UseLongFileNames); }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
        set
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { this.wrappedObject.UseLongFileNames = value; break; }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
    }
    public bool CheckIfOfficeIsHTMLEditor
    {
      get
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { return (bool)ExcelBandageBase.Resolve(this.wrappedObject.CheckIfOfficeIsHTMLEditor); }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
        set
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { this.wrappedObject.CheckIfOfficeIsHTMLEditor = value; break; }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
    }
    public bool DownloadComponents
    {
      get
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { return (bool)ExcelBandageBase.Resolve(this.wrappedObject.DownloadComponents); }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
        set
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { this.wrappedObject.DownloadComponents = value; break; }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
    }
    public bool RelyOnVML
    {
      get
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { return (bool)ExcelBandageBase.Resolve(this.wrappedObject.RelyOnVML); }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
        set
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { this.wrappedObject.RelyOnVML = value; break; }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
    }
    public bool AllowPNG
    {
      get
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { return (bool)ExcelBandageBase.Resolve(this.wrappedObject.AllowPNG); }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
        set
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { this.wrappedObject.AllowPNG = value; break; }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
    }
    /// <summary>
    /// Enum-typed options are cast from the Resolve result, and the cast throws if Resolve does not
    /// return a boxed value of that enum type.
    /// </summary>
    public Microsoft.Office.Core.MsoScreenSize ScreenSize
    {
      get
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { return (Microsoft.Office.Core.MsoScreenSize)ExcelBandageBase.Resolve(this.wrappedObject.ScreenSize); }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
        set
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { this.wrappedObject.ScreenSize = value; break; }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
    }
    /// <summary>
    /// The Int32 reaches the wrapped property without any check in this wrapper; any validation
    /// happens there, and an error it raises is retried only if it carries the matching error code.
    /// </summary>
    public Int32 PixelsPerInch
    {
      get
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { return (Int32)ExcelBandageBase.Resolve(this.wrappedObject.PixelsPerInch); }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
        set
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { this.wrappedObject.PixelsPerInch = value; break; }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
    }
    /// <summary>
    /// String options pass null through in both directions; the getter's cast to String accepts a
    /// null result from Resolve without throwing.
    /// </summary>
    public String LocationOfComponents
    {
      get
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { return (String)ExcelBandageBase.Resolve(this.wrappedObject.LocationOfComponents); }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
        set
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { this.wrappedObject.LocationOfComponents = value; break; }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
    }
    /// <summary>
    /// Encoding is read and written as the Office Core MsoEncoding enum; the setter performs no
    /// conversion.
    /// </summary>
    public Microsoft.Office.Core.MsoEncoding Encoding
    {
      get
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { return (Microsoft.Office.Core.MsoEncoding)ExcelBandageBase.Resolve(this.wrappedObject.Encoding); }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
        set
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { this.wrappedObject.Encoding = value; break; }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
    }
    public bool AlwaysSaveInDefaultEncoding
    {
      get
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { return (bool)ExcelBandageBase.Resolve(this.wrappedObject.AlwaysSaveInDefaultEncoding); }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
        set
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { this.wrappedObject.AlwaysSaveInDefaultEncoding = value; break; }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
    }
    /// <summary>
    /// Read-only; returns the fonts object after Resolve and casts it to WebPageFonts.
    /// </summary>
    public Microsoft.Office.Core.WebPageFonts Fonts
    { get
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { return (Microsoft.Office.Core.WebPageFonts)ExcelBandageBase.Resolve(this.wrappedObject.Fonts); }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
      }
    }
    /// <summary>
    /// Read-only string; the cast accepts null, so callers should expect a possible null result.
    /// </summary>
    public String FolderSuffix
    { get
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { return (String)ExcelBandageBase.Resolve(this.wrappedObject.FolderSuffix); }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
      }
    }
    /// <summary>
    /// TargetBrowser is a read-write MsoTargetBrowser enum with the same retry on the get and the
    /// set.
    /// </summary>
    public Microsoft.Office.Core.MsoTargetBrowser TargetBrowser
    {
      get
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { return (Microsoft.Office.Core.MsoTargetBrowser)ExcelBandageBase.Resolve(this.wrappedObject.TargetBrowser); }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
        set
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { this.wrappedObject.TargetBrowser = value; break; }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
    }
    /// <summary>
    /// This is the last property. It uses the same retry and cast pattern as the other boolean
    /// options.
    /// </summary>
    public bool SaveNewWebPagesAsWebArchives
    {
      get
        {
            for (uint s = 10; true; Thread.Sleep(50))
                try { return (bool)ExcelBandageBase.Resolve(this.wrappedObject.SaveNewWebPagesAsWebArchives); }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
        set
        {
            // After ten matching failures the COMException from the last attempt is rethrown, so
            // the caller sees the original error and its stack trace.
            for (uint s = 10; true; Thread.Sleep(50))
                try { this.wrappedObject.SaveNewWebPagesAsWebArchives = value; break; }
                catch (COMException exception)
                { if (exception.ErrorCode == -2146777998 && --s > 0) continue; throw; }
        }
    }
}

}
