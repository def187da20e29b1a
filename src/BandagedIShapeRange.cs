/*
 * Wraps one Excel shape-range COM object behind the IShapeRange interface and forwards every
 * member to it, with a bounded retry around each forwarded call. Method arguments go through the
 * inherited Unwrap before the call, and results go through Resolve after it, before being cast to
 * the declared type. A call that fails with one specific COMException HRESULT is tried again, up
 * to ten attempts in all, with a 50 ms pause between attempts. Any other exception, or the tenth
 * matching failure, reaches the caller. The only state is the wrapped reference, which
 * WrappedObject must set before any other member is used.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using IMsoDiagram = Microsoft.Office.Interop.Excel.Diagram;
using Shape = Microsoft.Office.Interop.Excel.Shape;
using ShapeRange = Microsoft.Office.Interop.Excel.ShapeRange;
using ShapeNodes = Microsoft.Office.Interop.Excel.ShapeNodes;
using Adjustments = Microsoft.Office.Interop.Excel.Adjustments;
using TextFrame = Microsoft.Office.Interop.Excel.TextFrame;
using TextFrame2 = Microsoft.Office.Interop.Excel.TextFrame2;
using CalloutFormat = Microsoft.Office.Interop.Excel.CalloutFormat;
using ConnectorFormat = Microsoft.Office.Interop.Excel.ConnectorFormat;
using FillFormat = Microsoft.Office.Interop.Excel.FillFormat;
using GroupShapes = Microsoft.Office.Interop.Excel.GroupShapes;
using LineFormat = Microsoft.Office.Interop.Excel.LineFormat;
using PictureFormat = Microsoft.Office.Interop.Excel.PictureFormat;
using ShadowFormat = Microsoft.Office.Interop.Excel.ShadowFormat;
using TextEffectFormat = Microsoft.Office.Interop.Excel.TextEffectFormat;
using ThreeDFormat = Microsoft.Office.Interop.Excel.ThreeDFormat;
using DiagramNode = Microsoft.Office.Interop.Excel.DiagramNode;

namespace ExcelBandage;

/// <summary>
/// Implements IEnumerable as well as IShapeRange so that a foreach over the wrapper yields resolved
/// elements. The base class ExcelBandageBase supplies Unwrap and Resolve, and the WrappedObject
/// property that this class overrides.
/// </summary>
public class BandagedIShapeRange : ExcelBandageBase, IShapeRange, IEnumerable
{
    /// <summary>
    /// This is the single COM range that every member reads from or calls into. It stays null until
    /// WrappedObject is assigned, and no member checks for null, so any use before then throws
    /// NullReferenceException.
    /// </summary>
    private IShapeRange wrappedObject;

    public override object WrappedObject
    {
        // Hands back the raw COM reference typed as object, without passing it through Resolve.
        get { return wrappedObject; }
        // The cast throws InvalidCastException for any value that is not an IShapeRange. A null
        // passes the cast and leaves the wrapper empty again.
        set { wrappedObject = (IShapeRange)value; }
    }


    /// <summary>
    /// The other side is unwrapped before comparing. A wrapper compared with another wrapper around
    /// the same COM object, or with that raw object itself, is therefore judged by the underlying
    /// object's own Equals rather than by wrapper identity.
    /// </summary>
    public override bool Equals(object obj) { return wrappedObject.Equals(Unwrap(obj)); }

    /// <summary>
    /// Hashes the wrapped object rather than the wrapper, so objects that Equals treats as equal
    /// produce the same hash code.
    /// </summary>
    public override int GetHashCode() { return wrappedObject.GetHashCode(); }

    /// <summary>
    /// Every getter below follows this shape: read the COM property, pass the result to Resolve,
    /// cast it to the declared type, and retry only on the filtered HRESULT.
    /// </summary>
    public Application Application
    {
        #region Local
        get
        {
            // Ten is the number of attempts, not the number of retries. The first matching failure
            // drops it to 9 and sleeps; the tenth drops it to 0 and rethrows. A read therefore
            // makes at most 10 COM calls with 9 pauses, about 450 ms of blocking sleep on the
            // calling thread.
            uint retries = 10u;
            // The loop ends only by returning or by an exception escaping. Getters need no break
            // because return leaves the loop directly.
            while (true)
            {
                // The cast assumes Resolve returns something that implements Application. Any
                // other type throws InvalidCastException, which the HRESULT filter does not match,
                // so it reaches the caller on the first attempt.
                try { return (Application)Resolve(wrappedObject.Application); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
    }

    /// <summary>
    /// The enum value is boxed on its way into Resolve, and the cast unboxes it. That succeeds only
    /// if Resolve returns a box holding XlCreator or its underlying integer type.
    /// </summary>
    public XlCreator Creator
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (XlCreator)Resolve(wrappedObject.Creator); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
    }

    /// <summary>
    /// No cast is applied, so the caller receives whatever object Resolve makes of the range's
    /// parent and must check its type.
    /// </summary>
    public object Parent
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return Resolve(wrappedObject.Parent); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
    }

    /// <summary>
    /// The int is boxed into Resolve and unboxed by the cast. An empty range is not special-cased:
    /// whatever count COM reports, including 0, is returned as is.
    /// </summary>
    public int Count
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (int)Resolve(wrappedObject.Count); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
    }

    /// <summary>
    /// Index is unwrapped once, before the loop. Every retry therefore sends the same unwrapped
    /// value rather than unwrapping it again.
    /// </summary>
    public Shape Item(object Index)
    {
        Index = Unwrap(Index);
        #region Local
        uint retries = 10u;
        while (true)
        {
            // Shape here is the Excel interop Shape chosen by the alias at the top of the file, so
            // the cast targets that interface.
            try { return (Shape)Resolve(wrappedObject.Item(Index)); }
            #region Retry handling
            catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
            { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
            #endregion
        }
        #endregion
    }

    /// <summary>
    /// Takes the same path as Item (unwrap once, retry, resolve, cast); only the COM member it
    /// calls differs.
    /// </summary>
    public Shape _Default(object Index)
    {
        Index = Unwrap(Index);
        #region Local
        uint retries = 10u;
        while (true)
        {
            try { return (Shape)Resolve(wrappedObject._Default(Index)); }
            #region Retry handling
            catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
            { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
            #endregion
        }
        #endregion
    }

    /// <summary>
    /// This is an iterator, so nothing runs until the caller starts enumerating. Each element of
    /// the COM range is then passed through Resolve as it is reached.
    /// </summary>
    public IEnumerator GetEnumerator()
    {
        // The foreach sits outside any retry loop. A COMException raised during enumeration,
        // including the HRESULT retried elsewhere, reaches the caller directly, possibly after
        // some elements have already been yielded.
        foreach (object obj in wrappedObject) { yield return Resolve(obj); }
    }

    /// <summary>
    /// Both enum arguments are boxed into Unwrap and unboxed back by the casts. If Unwrap returned
    /// any other type, InvalidCastException would be thrown before any COM call is made.
    /// </summary>
    public void Align(MsoAlignCmd AlignCmd, MsoTriState RelativeTo)
    {
        AlignCmd = (MsoAlignCmd)Unwrap(AlignCmd);
        RelativeTo = (MsoTriState)Unwrap(RelativeTo);
        #region Local
        uint retries = 10u;
        while (true)
        {
            // The break is the only way this loop ends after a successful call. Without it, the
            // call would repeat until it failed.
            try { wrappedObject.Align(AlignCmd, RelativeTo); break; }
            #region Retry handling
            catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
            { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
            #endregion
        }
        #endregion
    }

    /// <summary>
    /// There are no arguments to unwrap, so the retry loop alone surrounds the forwarded call.
    /// </summary>
    public void Apply()
    {
        #region Local
        uint retries = 10u;
        while (true)
        {
            // A successful Apply breaks out at once. Only the filtered HRESULT leads to another
            // attempt.
            try { wrappedObject.Apply(); break; }
            #region Retry handling
            catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
            { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
            #endregion
        }
        #endregion
    }

    /// <summary>
    /// Each retry calls Delete again on the same wrapped range. Nothing is undone between attempts,
    /// so a repeated attempt acts on whatever state the earlier failed call left behind.
    /// </summary>
    public void Delete()
    {
        #region Local
        uint retries = 10u;
        while (true)
        {
            // The break follows the call, so it is reached only when Delete returns normally.
            try { wrappedObject.Delete(); break; }
            #region Retry handling
            catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
            { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
            #endregion
        }
        #endregion
    }

    /// <summary>
    /// As in Align, both enums are unwrapped before the loop, so the values sent to COM are the
    /// same on every attempt.
    /// </summary>
    public void Distribute(MsoDistributeCmd DistributeCmd, MsoTriState RelativeTo)
    {
        DistributeCmd = (MsoDistributeCmd)Unwrap(DistributeCmd);
        RelativeTo = (MsoTriState)Unwrap(RelativeTo);
        #region Local
        uint retries = 10u;
        while (true)
        {
            try { wrappedObject.Distribute(DistributeCmd, RelativeTo); break; }
            #region Retry handling
            catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
            { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
            #endregion
        }
        #endregion
    }

    /// <summary>
    /// The new range that COM returns is passed through Resolve before the ShapeRange cast. Each
    /// retry calls Duplicate again rather than reusing an earlier result.
    /// </summary>
    public ShapeRange Duplicate()
    {
        #region Local
        uint retries = 10u;
        while (true)
        {
            // ShapeRange here is the Excel interop type from the alias at the top of the file.
            // Resolve's result must implement it, or the cast throws.
            try { return (ShapeRange)Resolve(wrappedObject.Duplicate()); }
            #region Retry handling
            catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
            { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
            #endregion
        }
        #endregion
    }

    /// <summary>
    /// FlipCmd is unwrapped and unboxed once, then forwarded unchanged on every attempt.
    /// </summary>
    public void Flip(MsoFlipCmd FlipCmd)
    {
        FlipCmd = (MsoFlipCmd)Unwrap(FlipCmd);
        #region Local
        uint retries = 10u;
        while (true)
        {
            try { wrappedObject.Flip(FlipCmd); break; }
            #region Retry handling
            catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
            { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
            #endregion
        }
        #endregion
    }

    /// <summary>
    /// Increment is a float boxed into Unwrap. The (float) cast unboxes it and succeeds only if
    /// Unwrap returns a boxed float. A value of 0 is forwarded like any other, with no special
    /// case.
    /// </summary>
    public void IncrementLeft(float Increment)
    {
        Increment = (float)Unwrap(Increment);
        #region Local
        uint retries = 10u;
        while (true)
        {
            // Each attempt applies the increment afresh. It is not added up across attempts in
            // this code; only COM decides what a failed call has already changed.
            try { wrappedObject.IncrementLeft(Increment); break; }
            #region Retry handling
            catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
            { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
            #endregion
        }
        #endregion
    }

    /// <summary>
    /// Uses the same float unwrap and retry path as IncrementLeft. No range check happens here, so
    /// negative or large values go to COM as Unwrap returns them.
    /// </summary>
    public void IncrementRotation(float Increment)
    {
        Increment = (float)Unwrap(Increment);
        #region Local
        uint retries = 10u;
        while (true)
        {
            try { wrappedObject.IncrementRotation(Increment); break; }
            #region Retry handling
            catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
            { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
            #endregion
        }
        #endregion
    }

    /// <summary>
    /// Uses the same pattern as IncrementLeft, moving along the vertical axis instead.
    /// </summary>
    public void IncrementTop(float Increment)
    {
        Increment = (float)Unwrap(Increment);
        #region Local
        uint retries = 10u;
        while (true)
        {
            try { wrappedObject.IncrementTop(Increment); break; }
            #region Retry handling
            catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
            { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
            #endregion
        }
        #endregion
    }

    /// <summary>
    /// Returns the single Shape that COM produces for the grouped range, resolved and then cast. A
    /// retry calls Group again on the same range.
    /// </summary>
    public Shape Group()
    {
        #region Local
        uint retries = 10u;
        while (true)
        {
            try { return (Shape)Resolve(wrappedObject.Group()); }
            #region Retry handling
            catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
            { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
            #endregion
        }
        #endregion
    }

    /// <summary>
    /// Forwards with no arguments and no result. Only the filtered HRESULT is absorbed, so any
    /// other failure surfaces on the first attempt.
    /// </summary>
    public void PickUp()
    {
        #region Local
        uint retries = 10u;
        while (true)
        {
            try { wrappedObject.PickUp(); break; }
            #region Retry handling
            catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
            { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
            #endregion
        }
        #endregion
    }

    /// <summary>
    /// Has the same argument-free retry shape as PickUp, with the outcome left entirely to the COM
    /// call.
    /// </summary>
    public void RerouteConnections()
    {
        #region Local
        uint retries = 10u;
        while (true)
        {
            try { wrappedObject.RerouteConnections(); break; }
            #region Retry handling
            catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
            { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
            #endregion
        }
        #endregion
    }

    /// <summary>
    /// Returns the resolved Shape from COM's Regroup, cast to the Excel Shape alias.
    /// </summary>
    public Shape Regroup()
    {
        #region Local
        uint retries = 10u;
        while (true)
        {
            try { return (Shape)Resolve(wrappedObject.Regroup()); }
            #region Retry handling
            catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
            { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
            #endregion
        }
        #endregion
    }

    /// <summary>
    /// Factor and RelativeToOriginalSize are unboxed back to their declared types after Unwrap.
    /// Scale stays typed as object, so whatever Unwrap returns for it is passed on without a cast
    /// that could fail.
    /// </summary>
    public void ScaleHeight(float Factor, MsoTriState RelativeToOriginalSize, object Scale)
    {
        Factor = (float)Unwrap(Factor);
        RelativeToOriginalSize = (MsoTriState)Unwrap(RelativeToOriginalSize);
        Scale = Unwrap(Scale);
        #region Local
        uint retries = 10u;
        while (true)
        {
            // All three arguments are fixed before the loop starts, so every attempt scales with
            // identical inputs.
            try { wrappedObject.ScaleHeight(Factor, RelativeToOriginalSize, Scale); break; }
            #region Retry handling
            catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
            { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
            #endregion
        }
        #endregion
    }

    /// <summary>
    /// Mirrors ScaleHeight argument for argument; only the COM member called differs.
    /// </summary>
    public void ScaleWidth(float Factor, MsoTriState RelativeToOriginalSize, object Scale)
    {
        Factor = (float)Unwrap(Factor);
        RelativeToOriginalSize = (MsoTriState)Unwrap(RelativeToOriginalSize);
        Scale = Unwrap(Scale);
        #region Local
        uint retries = 10u;
        while (true)
        {
            try { wrappedObject.ScaleWidth(Factor, RelativeToOriginalSize, Scale); break; }
            #region Retry handling
            catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
            { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
            #endregion
        }
        #endregion
    }

    /// <summary>
    /// Replace stays typed as object after Unwrap, so no cast on it can throw here.
    /// </summary>
    public void Select(object Replace)
    {
        Replace = Unwrap(Replace);
        #region Local
        uint retries = 10u;
        while (true)
        {
            try { wrappedObject.Select(Replace); break; }
            #region Retry handling
            catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
            { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
            #endregion
        }
        #endregion
    }

    /// <summary>
    /// Has no arguments and no result. It is forwarded inside the same ten-attempt loop as the
    /// other void methods.
    /// </summary>
    public void SetShapesDefaultProperties()
    {
        #region Local
        uint retries = 10u;
        while (true)
        {
            try { wrappedObject.SetShapesDefaultProperties(); break; }
            #region Retry handling
            catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
            { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
            #endregion
        }
        #endregion
    }

    /// <summary>
    /// The resolved result is cast to ShapeRange, so Resolve must return an object implementing the
    /// Excel interop ShapeRange.
    /// </summary>
    public ShapeRange Ungroup()
    {
        #region Local
        uint retries = 10u;
        while (true)
        {
            try { return (ShapeRange)Resolve(wrappedObject.Ungroup()); }
            #region Retry handling
            catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
            { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
            #endregion
        }
        #endregion
    }

    /// <summary>
    /// ZOrderCmd is unwrapped and unboxed once. Each attempt sends the same command.
    /// </summary>
    public void ZOrder(MsoZOrderCmd ZOrderCmd)
    {
        ZOrderCmd = (MsoZOrderCmd)Unwrap(ZOrderCmd);
        #region Local
        uint retries = 10u;
        while (true)
        {
            try { wrappedObject.ZOrder(ZOrderCmd); break; }
            #region Retry handling
            catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
            { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
            #endregion
        }
        #endregion
    }

    /// <summary>
    /// The four CanvasCrop methods share one body: unbox the float after Unwrap, then forward it
    /// inside the retry loop.
    /// </summary>
    public void CanvasCropLeft(float Increment)
    {
        Increment = (float)Unwrap(Increment);
        #region Local
        uint retries = 10u;
        while (true)
        {
            try { wrappedObject.CanvasCropLeft(Increment); break; }
            #region Retry handling
            catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
            { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
            #endregion
        }
        #endregion
    }

    /// <summary>
    /// Same body as CanvasCropLeft, applied to the top edge.
    /// </summary>
    public void CanvasCropTop(float Increment)
    {
        Increment = (float)Unwrap(Increment);
        #region Local
        uint retries = 10u;
        while (true)
        {
            try { wrappedObject.CanvasCropTop(Increment); break; }
            #region Retry handling
            catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
            { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
            #endregion
        }
        #endregion
    }

    /// <summary>
    /// Same body as CanvasCropLeft, applied to the right edge.
    /// </summary>
    public void CanvasCropRight(float Increment)
    {
        Increment = (float)Unwrap(Increment);
        #region Local
        uint retries = 10u;
        while (true)
        {
            try { wrappedObject.CanvasCropRight(Increment); break; }
            #region Retry handling
            catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
            { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
            #endregion
        }
        #endregion
    }

    /// <summary>
    /// Same body as CanvasCropLeft, applied to the bottom edge.
    /// </summary>
    public void CanvasCropBottom(float Increment)
    {
        Increment = (float)Unwrap(Increment);
        #region Local
        uint retries = 10u;
        while (true)
        {
            try { wrappedObject.CanvasCropBottom(Increment); break; }
            #region Retry handling
            catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
            { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
            #endregion
        }
        #endregion
    }

    /// <summary>
    /// Read-only properties like this one return a resolved sub-object. The retry covers only
    /// fetching that object, not later calls the caller makes on it.
    /// </summary>
    public ShapeNodes Nodes
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (ShapeNodes)Resolve(wrappedObject.Nodes); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
    }

    /// <summary>
    /// The Adjustments type is the Excel interop alias from the top of the file, and the resolved
    /// result must implement it.
    /// </summary>
    public Adjustments Adjustments
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (Adjustments)Resolve(wrappedObject.Adjustments); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
    }

    /// <summary>
    /// TextFrame and TextFrame2 are separate interop interfaces chosen by aliases. This property
    /// casts to the older TextFrame.
    /// </summary>
    public TextFrame TextFrame
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (TextFrame)Resolve(wrappedObject.TextFrame); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
    }

    /// <summary>
    /// The getter and setter each start their own count of ten attempts. A read followed by a write
    /// can therefore make up to 20 COM calls.
    /// </summary>
    public MsoAutoShapeType AutoShapeType
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (MsoAutoShapeType)Resolve(wrappedObject.AutoShapeType); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
        // Unlike method arguments, value is not passed through Unwrap before it is written.
        set
        {
            #region Local
            uint retries = 10u;
            while (true)
            {
                // The break follows the assignment, so a successful write leaves the loop. A
                // matching failure writes the same value again after the pause.
                try { wrappedObject.AutoShapeType = value; break; }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
            #endregion
        }
    }

    /// <summary>
    /// This is a getter only; the returned format object is resolved before the CalloutFormat cast.
    /// </summary>
    public CalloutFormat Callout
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (CalloutFormat)Resolve(wrappedObject.Callout); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
    }

    /// <summary>
    /// Unboxed to int from Resolve's result in the same way as Count.
    /// </summary>
    public int ConnectionSiteCount
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (int)Resolve(wrappedObject.ConnectionSiteCount); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
    }

    /// <summary>
    /// Returned as MsoTriState rather than bool, so callers compare it with the enum's members
    /// instead of testing it as a condition.
    /// </summary>
    public MsoTriState Connector
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (MsoTriState)Resolve(wrappedObject.Connector); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
    }

    /// <summary>
    /// This is a getter only; the cast targets the Excel ConnectorFormat alias.
    /// </summary>
    public ConnectorFormat ConnectorFormat
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (ConnectorFormat)Resolve(wrappedObject.ConnectorFormat); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
    }

    /// <summary>
    /// Returns the resolved fill format. Changes made through it happen outside this wrapper's
    /// retry loop.
    /// </summary>
    public FillFormat Fill
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (FillFormat)Resolve(wrappedObject.Fill); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
    }

    /// <summary>
    /// Returns the resolved GroupShapes collection, cast to the Excel alias.
    /// </summary>
    public GroupShapes GroupItems
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (GroupShapes)Resolve(wrappedObject.GroupItems); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
    }

    /// <summary>
    /// Float read and write. The setter forwards value as given, and a write that fails with the
    /// filtered HRESULT is retried with the same value.
    /// </summary>
    public float Height
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (float)Resolve(wrappedObject.Height); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
        // This setter keeps a retry count of its own, separate from the getter's.
        set
        {
            #region Local
            uint retries = 10u;
            while (true)
            {
                try { wrappedObject.Height = value; break; }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
            #endregion
        }
    }

    /// <summary>
    /// Read-only. Changing the flip state goes through Flip, not through this property.
    /// </summary>
    public MsoTriState HorizontalFlip
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (MsoTriState)Resolve(wrappedObject.HorizontalFlip); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
    }

    /// <summary>
    /// Float position read and write, following the same pattern as Height.
    /// </summary>
    public float Left
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (float)Resolve(wrappedObject.Left); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
        // Setting Left and Top are separate COM calls with separate retry loops, so moving in both
        // directions is not a single step.
        set
        {
            #region Local
            uint retries = 10u;
            while (true)
            {
                try { wrappedObject.Left = value; break; }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
            #endregion
        }
    }

    /// <summary>
    /// Returns the resolved line format, cast to the Excel LineFormat alias.
    /// </summary>
    public LineFormat Line
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (LineFormat)Resolve(wrappedObject.Line); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
    }

    /// <summary>
    /// Read and write both use MsoTriState. The setter forwards value without Unwrap.
    /// </summary>
    public MsoTriState LockAspectRatio
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (MsoTriState)Resolve(wrappedObject.LockAspectRatio); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
        // The write is retried up to ten times on the filtered HRESULT, then rethrown.
        set
        {
            #region Local
            uint retries = 10u;
            while (true)
            {
                try { wrappedObject.LockAspectRatio = value; break; }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
            #endregion
        }
    }

    /// <summary>
    /// The string is cast from Resolve's result. A null reference passes that cast, while any
    /// non-string throws InvalidCastException.
    /// </summary>
    public string Name
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (string)Resolve(wrappedObject.Name); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
        // The new name is written unchanged. This code neither checks nor edits it.
        set
        {
            #region Local
            uint retries = 10u;
            while (true)
            {
                try { wrappedObject.Name = value; break; }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
            #endregion
        }
    }

    /// <summary>
    /// The setter assigns the angle directly, whereas IncrementRotation adds to the current angle.
    /// Each goes through its own retry loop.
    /// </summary>
    public float Rotation
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (float)Resolve(wrappedObject.Rotation); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
        // value is forwarded as is; no clamping or normalising of the angle happens here.
        set
        {
            #region Local
            uint retries = 10u;
            while (true)
            {
                try { wrappedObject.Rotation = value; break; }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
            #endregion
        }
    }

    /// <summary>
    /// Returns the resolved picture format, cast to the Excel PictureFormat alias.
    /// </summary>
    public PictureFormat PictureFormat
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (PictureFormat)Resolve(wrappedObject.PictureFormat); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
    }

    /// <summary>
    /// Returns the resolved shadow format, cast to the Excel ShadowFormat alias.
    /// </summary>
    public ShadowFormat Shadow
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (ShadowFormat)Resolve(wrappedObject.Shadow); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
    }

    /// <summary>
    /// Returns the resolved text-effect format, cast to the Excel TextEffectFormat alias.
    /// </summary>
    public TextEffectFormat TextEffect
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (TextEffectFormat)Resolve(wrappedObject.TextEffect); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
    }

    /// <summary>
    /// Returns the resolved 3-D format, cast to the Excel ThreeDFormat alias.
    /// </summary>
    public ThreeDFormat ThreeD
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (ThreeDFormat)Resolve(wrappedObject.ThreeD); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
    }

    /// <summary>
    /// Float position read and write. Like Left, each read or write is its own COM call.
    /// </summary>
    public float Top
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (float)Resolve(wrappedObject.Top); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
        // The write uses the same ten-attempt, 50 ms loop as every other setter.
        set
        {
            #region Local
            uint retries = 10u;
            while (true)
            {
                try { wrappedObject.Top = value; break; }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
            #endregion
        }
    }

    /// <summary>
    /// Getter only; the MsoShapeType value is unboxed from Resolve's result.
    /// </summary>
    public MsoShapeType Type
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (MsoShapeType)Resolve(wrappedObject.Type); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
    }

    /// <summary>
    /// Read-only counterpart of HorizontalFlip.
    /// </summary>
    public MsoTriState VerticalFlip
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (MsoTriState)Resolve(wrappedObject.VerticalFlip); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
    }

    /// <summary>
    /// Returned as object with no cast, leaving the caller to handle whatever array or value
    /// Resolve yields.
    /// </summary>
    public object Vertices
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return Resolve(wrappedObject.Vertices); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
    }

    /// <summary>
    /// Read and write as MsoTriState. The setter forwards value without unwrapping it.
    /// </summary>
    public MsoTriState Visible
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (MsoTriState)Resolve(wrappedObject.Visible); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
        // A successful write ends the loop through break.
        set
        {
            #region Local
            uint retries = 10u;
            while (true)
            {
                try { wrappedObject.Visible = value; break; }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
            #endregion
        }
    }

    /// <summary>
    /// Float size read and write. Height and Width are set through separate calls, each with its
    /// own retries.
    /// </summary>
    public float Width
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (float)Resolve(wrappedObject.Width); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
        // value goes to COM unchanged. This code adds no range or sign check.
        set
        {
            #region Local
            uint retries = 10u;
            while (true)
            {
                try { wrappedObject.Width = value; break; }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
            #endregion
        }
    }

    /// <summary>
    /// Read-only. Changing stacking order goes through ZOrder.
    /// </summary>
    public int ZOrderPosition
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (int)Resolve(wrappedObject.ZOrderPosition); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
    }

    /// <summary>
    /// Enum read and write, both forwarded inside their own retry loops.
    /// </summary>
    public MsoBlackWhiteMode BlackWhiteMode
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (MsoBlackWhiteMode)Resolve(wrappedObject.BlackWhiteMode); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
        // The write sends value as given, with no Unwrap.
        set
        {
            #region Local
            uint retries = 10u;
            while (true)
            {
                try { wrappedObject.BlackWhiteMode = value; break; }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
            #endregion
        }
    }

    /// <summary>
    /// String read and write. A null returned from Resolve passes the string cast.
    /// </summary>
    public string AlternativeText
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (string)Resolve(wrappedObject.AlternativeText); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
        // The setter forwards value unchanged and retries only on the filtered HRESULT.
        set
        {
            #region Local
            uint retries = 10u;
            while (true)
            {
                try { wrappedObject.AlternativeText = value; break; }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
            #endregion
        }
    }

    /// <summary>
    /// Returns the resolved diagram node, cast to the Excel DiagramNode alias.
    /// </summary>
    public DiagramNode DiagramNode
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (DiagramNode)Resolve(wrappedObject.DiagramNode); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
    }

    /// <summary>
    /// Reported as MsoTriState, which callers can read alongside DiagramNode.
    /// </summary>
    public MsoTriState HasDiagramNode
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (MsoTriState)Resolve(wrappedObject.HasDiagramNode); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
    }

    /// <summary>
    /// The return type is the Excel Diagram interface, reached through the IMsoDiagram alias at the
    /// top of the file.
    /// </summary>
    public IMsoDiagram Diagram
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (IMsoDiagram)Resolve(wrappedObject.Diagram); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
    }

    /// <summary>
    /// Reported as MsoTriState, which callers can read alongside Diagram.
    /// </summary>
    public MsoTriState HasDiagram
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (MsoTriState)Resolve(wrappedObject.HasDiagram); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
    }

    /// <summary>
    /// Read-only MsoTriState, unboxed from Resolve's result.
    /// </summary>
    public MsoTriState Child
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (MsoTriState)Resolve(wrappedObject.Child); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
    }

    /// <summary>
    /// Returns the resolved Shape from COM's ParentGroup, cast to the Excel Shape alias.
    /// </summary>
    public Shape ParentGroup
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (Shape)Resolve(wrappedObject.ParentGroup); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
    }

    /// <summary>
    /// Returns the resolved CanvasShapes. Any failure other than the filtered HRESULT surfaces at
    /// once.
    /// </summary>
    public CanvasShapes CanvasItems
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (CanvasShapes)Resolve(wrappedObject.CanvasItems); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
    }

    /// <summary>
    /// Read-only int, unboxed from Resolve's result in the same way as Count.
    /// </summary>
    public int ID
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (int)Resolve(wrappedObject.ID); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
    }

    /// <summary>
    /// The type is written with the full Excel namespace, so the cast targets the Excel Chart
    /// interface rather than any other type named Chart.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Chart Chart
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (Microsoft.Office.Interop.Excel.Chart)Resolve(wrappedObject.Chart); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
    }

    /// <summary>
    /// Reported as MsoTriState, which callers can read alongside Chart.
    /// </summary>
    public MsoTriState HasChart
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (MsoTriState)Resolve(wrappedObject.HasChart); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
    }

    /// <summary>
    /// Casts to TextFrame2, the separate interface aliased at the top, not to the older TextFrame.
    /// </summary>
    public TextFrame2 TextFrame2
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (TextFrame2)Resolve(wrappedObject.TextFrame2); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
    }

    /// <summary>
    /// Enum read and write. Each direction has its own ten-attempt budget.
    /// </summary>
    public MsoShapeStyleIndex ShapeStyle
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (MsoShapeStyleIndex)Resolve(wrappedObject.ShapeStyle); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
        set
        {
            #region Local
            uint retries = 10u;
            while (true)
            {
                try { wrappedObject.ShapeStyle = value; break; }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
            #endregion
        }
    }

    /// <summary>
    /// Follows the same read and write pattern as ShapeStyle, with MsoBackgroundStyleIndex.
    /// </summary>
    public MsoBackgroundStyleIndex BackgroundStyle
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (MsoBackgroundStyleIndex)Resolve(wrappedObject.BackgroundStyle); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
        set
        {
            #region Local
            uint retries = 10u;
            while (true)
            {
                try { wrappedObject.BackgroundStyle = value; break; }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
            #endregion
        }
    }

    /// <summary>
    /// Getter only; the resolved result must implement SoftEdgeFormat for the cast to succeed.
    /// </summary>
    public SoftEdgeFormat SoftEdge
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (SoftEdgeFormat)Resolve(wrappedObject.SoftEdge); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
    }

    /// <summary>
    /// Getter only; the resolved result must implement GlowFormat.
    /// </summary>
    public GlowFormat Glow
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (GlowFormat)Resolve(wrappedObject.Glow); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
    }

    /// <summary>
    /// Getter only; the resolved result must implement ReflectionFormat.
    /// </summary>
    public ReflectionFormat Reflection
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (ReflectionFormat)Resolve(wrappedObject.Reflection); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
    }

    /// <summary>
    /// String read and write. A null from Resolve passes the cast, and any other type throws.
    /// </summary>
    public string Title
    {
        #region Local
        get
        {
            uint retries = 10u;
            while (true)
            {
                try { return (string)Resolve(wrappedObject.Title); }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
        }
        #endregion
        set
        {
            #region Local
            uint retries = 10u;
            while (true)
            {
                // The write forwards value unchanged and breaks out once COM accepts it.
                try { wrappedObject.Title = value; break; }
                #region Retry handling
                catch (COMException e) when (e.ErrorCode == unchecked((int)0x800AC472))
                { if (0 == --retries) { throw; } else { Thread.Sleep(50); } }
                #endregion
            }
            #endregion
        }
    }
}
