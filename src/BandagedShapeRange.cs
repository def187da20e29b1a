/*
 * Wraps one Excel interop ShapeRange so that every method call and property access on it is
 * retried when the COM call fails with one specific error code. Each member forwards to the single
 * wrappedObject field inside the same loop. It tries the call, and on that code it sleeps 50 ms
 * and tries again, giving up after ten attempts; any other exception escapes on its first
 * occurrence. Arguments go through the base class's Unwrap before the call, and values coming back
 * go through its Resolve before being cast to the interface's return type. The field must be set
 * through WrappedObject before any other member is used, since none of them checks it for null.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using MsoTriState = Microsoft.Office.Core.MsoTriState;
using MsoAlignCmd = Microsoft.Office.Core.MsoAlignCmd;
using MsoDistributeCmd = Microsoft.Office.Core.MsoDistributeCmd;
using MsoFlipCmd = Microsoft.Office.Core.MsoFlipCmd;
using MsoZOrderCmd = Microsoft.Office.Core.MsoZOrderCmd;
using MsoAutoShapeType = Microsoft.Office.Core.MsoAutoShapeType;
using MsoShapeType = Microsoft.Office.Core.MsoShapeType;
using MsoBlackWhiteMode = Microsoft.Office.Core.MsoBlackWhiteMode;
using MsoShapeStyleIndex = Microsoft.Office.Core.MsoShapeStyleIndex;
using MsoBackgroundStyleIndex = Microsoft.Office.Core.MsoBackgroundStyleIndex;
using CanvasShapes = Microsoft.Office.Core.CanvasShapes;

namespace ExcelBandage
{
    /// <summary>
    /// Implements the interop ShapeRange interface itself, so an instance can be handed to any code
    /// that expects a raw ShapeRange while its calls still go through the retry loops below;
    /// IEnumerable lets foreach walk the shapes. Members declared with new hide same-named members
    /// inherited from ExcelBandageBase, so code that holds the object as the base type binds to
    /// those inherited members instead of the retrying versions here.
    /// </summary>
    public class BandagedShapeRange : ExcelBandageBase, ShapeRange, IEnumerable
    {
        /// <summary>
        /// The only state the class holds: the COM range that every member forwards to. It is
        /// written only through the WrappedObject setter and read by every other member without a
        /// null check, so any call made before it is set throws NullReferenceException.
        /// </summary>
        private ShapeRange wrappedObject;

        /// <summary>
        /// The setter casts the incoming object to ShapeRange, so any other type throws
        /// InvalidCastException at assignment rather than at first use; a null reference passes the
        /// cast and leaves the field null. The getter hands back the raw COM object, not this
        /// wrapper.
        /// </summary>
        public override object WrappedObject { get => wrappedObject; set => wrappedObject = (ShapeRange)value; }

        /// <summary>
        /// Equality is decided by the wrapped object's own Equals, applied to whatever Unwrap
        /// returns for the argument, so the outcome depends on both the COM object's equality rules
        /// and what Unwrap yields for obj. Unlike the interop members below, this comparison is not
        /// retried.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }
        /// <summary>
        /// Takes the hash from the wrapped object so it agrees with Equals above: wrappers that
        /// share the same wrapped object report the same hash, which hash-based collections keyed
        /// by these wrappers depend on.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
        /// <summary>
        /// Returns one member of the range for Index by forwarding to the interop Item. Index goes
        /// through Unwrap once, before the loop, so every retry sends the same unwrapped value; the
        /// result goes through Resolve and is then cast to Shape.
        /// </summary>
        public Shape Item(object Index)
        {
            Index = Unwrap(Index);
            // Retry budget of ten attempts in all. Each matching failure decrements this before
            // the check, so failures one to nine each sleep 50 ms and the tenth rethrows; a call
            // that keeps failing blocks for about 450 ms of sleep plus the time of ten COM calls.
            // The loop exits as soon as the count reaches zero, so the unsigned counter never
            // wraps below it.
            uint retry = 10;
            // The loop has no exit except return, break or a throw: success returns, and only the
            // matching error code leads back around for another attempt.
            while (true)
                try
                {
                    // The cast is a reference conversion on whatever Resolve returns; if that
                    // object does not implement Shape, InvalidCastException is thrown, which is
                    // not a COMException and so leaves the loop at once without a retry.
                    return (Shape)Resolve(wrappedObject.Item(Index));
                }
                catch (COMException e)
                {
                    // Only this one HRESULT is treated as worth another attempt; any other
                    // COMException, and any exception of another type, is rethrown on the first
                    // attempt with no delay.
                    if (e.ErrorCode == -2146777998)
                    {
                        // The bare throw rethrows the caught exception with its original stack, so
                        // the caller sees the tenth COM failure itself rather than a new
                        // exception.
                        if (--retry == 0) throw;
                        // Sleeping blocks the whole calling thread, not just this call, for 50 ms
                        // between attempts.
                        Thread.Sleep(50);
                    }
                    else throw;
                }
        }
        /// <summary>
        /// Same contract as Item, including the single Unwrap of Index before the loop, but it
        /// forwards to the interop _Default member instead.
        /// </summary>
        public Shape _Default(object Index)
        {
            Index = Unwrap(Index);
            uint retry = 10;
            while (true)
                try
                {
                    // As in Item, a result that Resolve does not turn into a Shape fails the cast
                    // outside the COM catch, so the caller gets InvalidCastException on the first
                    // attempt.
                    return (Shape)Resolve(wrappedObject._Default(Index));
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retry == 0) throw;
                        Thread.Sleep(50);
                    }
                    else throw;
                }
        }
        /// <summary>
        /// Declared new, so it hides any HasChart inherited from ExcelBandageBase; only callers
        /// that see the object as BandagedShapeRange or through the ShapeRange interface reach this
        /// retrying getter. No setter is offered.
        /// </summary>
        public new MsoTriState HasChart
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        // The (MsoTriState) cast unboxes the object returned by Resolve, so it
                        // must be a boxed MsoTriState or a boxed value of the enum's underlying
                        // integer type; any other boxed type throws InvalidCastException, which
                        // escapes the retry loop.
                        return (MsoTriState)Resolve(wrappedObject.HasChart);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }

        /// <summary>
        /// An iterator: nothing is read from the COM range until the caller first calls MoveNext,
        /// and then each item is fetched by the interop enumerator and passed through Resolve
        /// before it is yielded. Unlike the other members, enumeration has no retry loop, so the
        /// matching COM error reaches the caller directly, possibly partway through the sequence.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            // Relies on the interop ShapeRange being enumerable; an empty range yields nothing and
            // the iterator simply ends.
            foreach (object item in wrappedObject)
                yield return Resolve(item);
        }
        /// <summary>
        /// Forwards Align with both enum arguments. Each goes through Unwrap and is cast back to
        /// its own type before the loop, so Unwrap must hand back a boxed value of the same enum or
        /// its underlying integer type for the casts to succeed.
        /// </summary>
        public void Align(MsoAlignCmd AlignCmd, MsoTriState RelativeTo)
        {
            AlignCmd = (MsoAlignCmd)Unwrap(AlignCmd);
            RelativeTo = (MsoTriState)Unwrap(RelativeTo);
            // The counter is set after the arguments are prepared, so a failing Unwrap or cast
            // throws before any COM attempt is made and uses no retries.
            uint retry = 10;
            while (true)
                try
                {
                    // A void call has nothing to return, so success is followed by break; without
                    // it the loop would run the same call again.
                    wrappedObject.Align(AlignCmd, RelativeTo);
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retry == 0) throw;
                        Thread.Sleep(50);
                    }
                    else throw;
                }
        }
        /// <summary>
        /// Takes no arguments, so nothing is unwrapped; the call is forwarded and retried on the
        /// matching error like every other member.
        /// </summary>
        public void Apply()
        {
            uint retry = 10;
            while (true)
                try
                {
                    wrappedObject.Apply();
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retry == 0) throw;
                        Thread.Sleep(50);
                    }
                    else throw;
                }
        }
        /// <summary>
        /// Forwards Delete under the same retry rule. After a successful Delete the wrapper still
        /// holds the same COM reference, because nothing here clears or replaces wrappedObject.
        /// </summary>
        public void Delete()
        {
            uint retry = 10;
            while (true)
                try
                {
                    wrappedObject.Delete();
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retry == 0) throw;
                        Thread.Sleep(50);
                    }
                    else throw;
                }
        }
        /// <summary>
        /// Same preparation as Align: DistributeCmd and RelativeTo are each unwrapped and re-cast
        /// once before the first attempt, so every attempt uses the same values.
        /// </summary>
        public void Distribute(MsoDistributeCmd DistributeCmd, MsoTriState RelativeTo)
        {
            DistributeCmd = (MsoDistributeCmd)Unwrap(DistributeCmd);
            RelativeTo = (MsoTriState)Unwrap(RelativeTo);
            uint retry = 10;
            while (true)
                try
                {
                    wrappedObject.Distribute(DistributeCmd, RelativeTo);
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retry == 0) throw;
                        Thread.Sleep(50);
                    }
                    else throw;
                }
        }
        /// <summary>
        /// Returns the interop result through Resolve, cast to the ShapeRange interface; that cast
        /// accepts a raw COM range or any object implementing the interface, this class included.
        /// </summary>
        public ShapeRange Duplicate()
        {
            uint retry = 10;
            while (true)
                try
                {
                    return (ShapeRange)Resolve(wrappedObject.Duplicate());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retry == 0) throw;
                        Thread.Sleep(50);
                    }
                    else throw;
                }
        }
        /// <summary>
        /// Single enum argument, unwrapped and re-cast to MsoFlipCmd once; the same cast rule as
        /// Align applies.
        /// </summary>
        public void Flip(MsoFlipCmd FlipCmd)
        {
            FlipCmd = (MsoFlipCmd)Unwrap(FlipCmd);
            uint retry = 10;
            while (true)
                try
                {
                    wrappedObject.Flip(FlipCmd);
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retry == 0) throw;
                        Thread.Sleep(50);
                    }
                    else throw;
                }
        }
        /// <summary>
        /// Increment is unboxed back to float after Unwrap, so Unwrap must return a boxed float. A
        /// boxed double such as 5.0 would throw InvalidCastException even though the number fits,
        /// because unboxing requires the exact type.
        /// </summary>
        public void IncrementLeft(float Increment)
        {
            Increment = (float)Unwrap(Increment);
            uint retry = 10;
            while (true)
                try
                {
                    wrappedObject.IncrementLeft(Increment);
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retry == 0) throw;
                        Thread.Sleep(50);
                    }
                    else throw;
                }
        }
        /// <summary>
        /// Same pattern as IncrementLeft, forwarding the float Increment to IncrementRotation.
        /// </summary>
        public void IncrementRotation(float Increment)
        {
            Increment = (float)Unwrap(Increment);
            uint retry = 10;
            while (true)
                try
                {
                    wrappedObject.IncrementRotation(Increment);
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retry == 0) throw;
                        Thread.Sleep(50);
                    }
                    else throw;
                }
        }
        /// <summary>
        /// Same pattern as IncrementLeft, forwarding the float Increment to IncrementTop.
        /// </summary>
        public void IncrementTop(float Increment)
        {
            Increment = (float)Unwrap(Increment);
            uint retry = 10;
            while (true)
                try
                {
                    wrappedObject.IncrementTop(Increment);
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retry == 0) throw;
                        Thread.Sleep(50);
                    }
                    else throw;
                }
        }
        /// <summary>
        /// Returns the Shape produced by the interop Group call after Resolve; a failed cast here
        /// is not retried.
        /// </summary>
        public Shape Group()
        {
            uint retry = 10;
            while (true)
                try
                {
                    return (Shape)Resolve(wrappedObject.Group());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retry == 0) throw;
                        Thread.Sleep(50);
                    }
                    else throw;
                }
        }
        /// <summary>
        /// No arguments and no result; only the retry loop sits between the caller and the interop
        /// PickUp.
        /// </summary>
        public void PickUp()
        {
            uint retry = 10;
            while (true)
                try
                {
                    wrappedObject.PickUp();
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retry == 0) throw;
                        Thread.Sleep(50);
                    }
                    else throw;
                }
        }
        /// <summary>
        /// Same argument-free pattern as PickUp, forwarding RerouteConnections.
        /// </summary>
        public void RerouteConnections()
        {
            uint retry = 10;
            while (true)
                try
                {
                    wrappedObject.RerouteConnections();
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retry == 0) throw;
                        Thread.Sleep(50);
                    }
                    else throw;
                }
        }
        /// <summary>
        /// Like Group, the result passes through Resolve and is cast to Shape.
        /// </summary>
        public Shape Regroup()
        {
            uint retry = 10;
            while (true)
                try
                {
                    return (Shape)Resolve(wrappedObject.Regroup());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retry == 0) throw;
                        Thread.Sleep(50);
                    }
                    else throw;
                }
        }
        /// <summary>
        /// Three arguments with different handling. Factor is unboxed to float and
        /// RelativeToOriginalSize to MsoTriState, so both must come back from Unwrap as those exact
        /// boxed types. Scale stays object and is forwarded with whatever Unwrap returns.
        /// </summary>
        public void ScaleHeight(float Factor, MsoTriState RelativeToOriginalSize, object Scale)
        {
            Factor = (float)Unwrap(Factor);
            RelativeToOriginalSize = (MsoTriState)Unwrap(RelativeToOriginalSize);
            // No cast follows this Unwrap, so Scale cannot fail on type here; any type problem
            // would show up inside the COM call and would be retried only if it carried the
            // matching code.
            Scale = Unwrap(Scale);
            uint retry = 10;
            while (true)
                try
                {
                    wrappedObject.ScaleHeight(Factor, RelativeToOriginalSize, Scale);
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retry == 0) throw;
                        Thread.Sleep(50);
                    }
                    else throw;
                }
        }
        /// <summary>
        /// Mirrors ScaleHeight argument for argument, forwarding to ScaleWidth.
        /// </summary>
        public void ScaleWidth(float Factor, MsoTriState RelativeToOriginalSize, object Scale)
        {
            Factor = (float)Unwrap(Factor);
            RelativeToOriginalSize = (MsoTriState)Unwrap(RelativeToOriginalSize);
            // As in ScaleHeight, Scale is forwarded without a cast.
            Scale = Unwrap(Scale);
            uint retry = 10;
            while (true)
                try
                {
                    wrappedObject.ScaleWidth(Factor, RelativeToOriginalSize, Scale);
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retry == 0) throw;
                        Thread.Sleep(50);
                    }
                    else throw;
                }
        }
        /// <summary>
        /// Replace is typed object, so Unwrap's result is forwarded without a cast and cannot fail
        /// on type here.
        /// </summary>
        public void Select(object Replace)
        {
            Replace = Unwrap(Replace);
            uint retry = 10;
            while (true)
                try
                {
                    wrappedObject.Select(Replace);
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retry == 0) throw;
                        Thread.Sleep(50);
                    }
                    else throw;
                }
        }
        /// <summary>
        /// Argument-free forward of SetShapesDefaultProperties under the standard retry.
        /// </summary>
        public void SetShapesDefaultProperties()
        {
            uint retry = 10;
            while (true)
                try
                {
                    wrappedObject.SetShapesDefaultProperties();
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retry == 0) throw;
                        Thread.Sleep(50);
                    }
                    else throw;
                }
        }
        /// <summary>
        /// Returns the interop Ungroup result through Resolve as a ShapeRange, with the same cast
        /// rule as Duplicate.
        /// </summary>
        public ShapeRange Ungroup()
        {
            uint retry = 10;
            while (true)
                try
                {
                    return (ShapeRange)Resolve(wrappedObject.Ungroup());
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retry == 0) throw;
                        Thread.Sleep(50);
                    }
                    else throw;
                }
        }
        /// <summary>
        /// One enum argument, unwrapped and re-cast to MsoZOrderCmd before the loop.
        /// </summary>
        public void ZOrder(MsoZOrderCmd ZOrderCmd)
        {
            ZOrderCmd = (MsoZOrderCmd)Unwrap(ZOrderCmd);
            uint retry = 10;
            while (true)
                try
                {
                    wrappedObject.ZOrder(ZOrderCmd);
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retry == 0) throw;
                        Thread.Sleep(50);
                    }
                    else throw;
                }
        }
        /// <summary>
        /// The four canvas-crop methods share one pattern: a float Increment is unwrapped and
        /// unboxed before the loop, then forwarded under the standard retry. This one forwards to
        /// CanvasCropLeft.
        /// </summary>
        public void CanvasCropLeft(float Increment)
        {
            Increment = (float)Unwrap(Increment);
            uint retry = 10;
            while (true)
                try
                {
                    wrappedObject.CanvasCropLeft(Increment);
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retry == 0) throw;
                        Thread.Sleep(50);
                    }
                    else throw;
                }
        }
        /// <summary>
        /// Canvas-crop pattern, forwarding to CanvasCropTop.
        /// </summary>
        public void CanvasCropTop(float Increment)
        {
            Increment = (float)Unwrap(Increment);
            uint retry = 10;
            while (true)
                try
                {
                    wrappedObject.CanvasCropTop(Increment);
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retry == 0) throw;
                        Thread.Sleep(50);
                    }
                    else throw;
                }
        }
        /// <summary>
        /// Canvas-crop pattern, forwarding to CanvasCropRight.
        /// </summary>
        public void CanvasCropRight(float Increment)
        {
            Increment = (float)Unwrap(Increment);
            uint retry = 10;
            while (true)
                try
                {
                    wrappedObject.CanvasCropRight(Increment);
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retry == 0) throw;
                        Thread.Sleep(50);
                    }
                    else throw;
                }
        }
        /// <summary>
        /// Canvas-crop pattern, forwarding to CanvasCropBottom.
        /// </summary>
        public void CanvasCropBottom(float Increment)
        {
            Increment = (float)Unwrap(Increment);
            uint retry = 10;
            while (true)
                try
                {
                    wrappedObject.CanvasCropBottom(Increment);
                    break;
                }
                catch (COMException e)
                {
                    if (e.ErrorCode == -2146777998)
                    {
                        if (--retry == 0) throw;
                        Thread.Sleep(50);
                    }
                    else throw;
                }
        }
        /// <summary>
        /// Read-only; the interop Application goes through Resolve and is cast to the Excel
        /// Application interface, so a null result passes the cast as null.
        /// </summary>
        public Application Application
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Creator is unboxed to XlCreator, so Resolve must hand back that enum or its underlying
        /// integer type.
        /// </summary>
        public XlCreator Creator
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Typed object, so whatever Resolve returns for the parent is handed back without a cast
        /// and cannot throw InvalidCastException.
        /// </summary>
        public object Parent
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// The (int) cast unboxes, so Resolve must return a boxed int; a boxed long or short would
        /// throw InvalidCastException outside the COM catch.
        /// </summary>
        public int Count
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (int)Resolve(wrappedObject.Count);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Cast to Adjustments after Resolve; no setter is offered.
        /// </summary>
        public Adjustments Adjustments
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (Adjustments)Resolve(wrappedObject.Adjustments);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Cast to the Excel TextFrame interface; TextFrame2 further down is a separate property
        /// with its own cast.
        /// </summary>
        public TextFrame TextFrame
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (TextFrame)Resolve(wrappedObject.TextFrame);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Read and write. The getter unboxes to MsoAutoShapeType after Resolve.
        /// </summary>
        public MsoAutoShapeType AutoShapeType
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (MsoAutoShapeType)Resolve(wrappedObject.AutoShapeType);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }

            // The setter sends value straight to the COM property without Unwrap, and each retry
            // repeats the same assignment.
            set
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        wrappedObject.AutoShapeType = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Declared new, hiding any inherited Callout in the same way as HasChart.
        /// </summary>
        public new CalloutFormat Callout
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (CalloutFormat)Resolve(wrappedObject.Callout);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Unboxed to int, with the same rule as Count.
        /// </summary>
        public int ConnectionSiteCount
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (int)Resolve(wrappedObject.ConnectionSiteCount);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Another new member; callers using an ExcelBandageBase reference reach the hidden base
        /// member instead of this retrying getter.
        /// </summary>
        public new MsoTriState Connector
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (MsoTriState)Resolve(wrappedObject.Connector);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Cast to ConnectorFormat after Resolve; read-only.
        /// </summary>
        public ConnectorFormat ConnectorFormat
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (ConnectorFormat)Resolve(wrappedObject.ConnectorFormat);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Cast to FillFormat after Resolve; read-only, so fill changes go through the returned
        /// object.
        /// </summary>
        public FillFormat Fill
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (FillFormat)Resolve(wrappedObject.Fill);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Cast to GroupShapes after Resolve; read-only.
        /// </summary>
        public GroupShapes GroupItems
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (GroupShapes)Resolve(wrappedObject.GroupItems);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Read and write. The getter unboxes to float, so Resolve must return a boxed float.
        /// </summary>
        public float Height
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (float)Resolve(wrappedObject.Height);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }

            // Assigns value directly, with no Unwrap, under the standard retry.
            set
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        wrappedObject.Height = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Read-only flip state, unboxed to MsoTriState; the Flip method above is the way to change
        /// it through this wrapper.
        /// </summary>
        public MsoTriState HorizontalFlip
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (MsoTriState)Resolve(wrappedObject.HorizontalFlip);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Read and write, same unboxing rule as Height.
        /// </summary>
        public float Left
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (float)Resolve(wrappedObject.Left);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }

            // Direct assignment to Left; a matching failure repeats the same assignment up to ten
            // times in all.
            set
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        wrappedObject.Left = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Declared new, hiding any inherited Line; read-only, cast to LineFormat.
        /// </summary>
        public new LineFormat Line
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (LineFormat)Resolve(wrappedObject.Line);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Read and write; the getter unboxes to MsoTriState.
        /// </summary>
        public MsoTriState LockAspectRatio
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (MsoTriState)Resolve(wrappedObject.LockAspectRatio);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }

            // The value is assigned without Unwrap, as in every setter of this class.
            set
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        wrappedObject.LockAspectRatio = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Read and write. The (string) cast accepts null, so a null from Resolve comes back as
        /// null rather than throwing.
        /// </summary>
        public string Name
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (string)Resolve(wrappedObject.Name);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }

            // Direct string assignment under the standard retry.
            set
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        wrappedObject.Name = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Cast to ShapeNodes after Resolve; read-only.
        /// </summary>
        public ShapeNodes Nodes
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (ShapeNodes)Resolve(wrappedObject.Nodes);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Read and write; the getter unboxes to float.
        /// </summary>
        public float Rotation
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (float)Resolve(wrappedObject.Rotation);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }

            // Direct assignment to Rotation; IncrementRotation above is the relative alternative.
            set
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        wrappedObject.Rotation = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Cast to PictureFormat after Resolve; read-only.
        /// </summary>
        public PictureFormat PictureFormat
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (PictureFormat)Resolve(wrappedObject.PictureFormat);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Cast to ShadowFormat after Resolve; read-only.
        /// </summary>
        public ShadowFormat Shadow
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (ShadowFormat)Resolve(wrappedObject.Shadow);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Cast to TextEffectFormat after Resolve; read-only.
        /// </summary>
        public TextEffectFormat TextEffect
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (TextEffectFormat)Resolve(wrappedObject.TextEffect);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Cast to ThreeDFormat after Resolve; read-only.
        /// </summary>
        public ThreeDFormat ThreeD
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (ThreeDFormat)Resolve(wrappedObject.ThreeD);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Read and write; the getter unboxes to float like Left.
        /// </summary>
        public float Top
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (float)Resolve(wrappedObject.Top);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }

            // Direct assignment to Top; IncrementTop above is the relative alternative.
            set
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        wrappedObject.Top = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Read-only, unboxed to MsoShapeType.
        /// </summary>
        public MsoShapeType Type
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (MsoShapeType)Resolve(wrappedObject.Type);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Read-only, unboxed to MsoTriState, matching HorizontalFlip.
        /// </summary>
        public MsoTriState VerticalFlip
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (MsoTriState)Resolve(wrappedObject.VerticalFlip);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Typed object like Parent, so the Resolve result is returned as is with no cast.
        /// </summary>
        public object Vertices
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return Resolve(wrappedObject.Vertices);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Declared new and read-write. Both accessors belong to the hiding member, so reading or
        /// assigning Visible through a base-class reference bypasses this retry.
        /// </summary>
        public new MsoTriState Visible
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (MsoTriState)Resolve(wrappedObject.Visible);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }

            // Direct assignment to Visible under the standard retry.
            set
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        wrappedObject.Visible = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Read and write; the getter unboxes to float.
        /// </summary>
        public float Width
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (float)Resolve(wrappedObject.Width);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }

            // Direct assignment to Width; ScaleWidth above is the relative alternative.
            set
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        wrappedObject.Width = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Read-only, unboxed to int with the same rule as Count.
        /// </summary>
        public int ZOrderPosition
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (int)Resolve(wrappedObject.ZOrderPosition);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Read and write; the getter unboxes to MsoBlackWhiteMode.
        /// </summary>
        public MsoBlackWhiteMode BlackWhiteMode
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (MsoBlackWhiteMode)Resolve(wrappedObject.BlackWhiteMode);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }

            // Direct assignment to BlackWhiteMode under the standard retry.
            set
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        wrappedObject.BlackWhiteMode = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Read and write; the string cast lets a null result through as null.
        /// </summary>
        public string AlternativeText
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (string)Resolve(wrappedObject.AlternativeText);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }

            // Direct string assignment to AlternativeText.
            set
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        wrappedObject.AlternativeText = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Cast to DiagramNode after Resolve; read-only.
        /// </summary>
        public DiagramNode DiagramNode
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (DiagramNode)Resolve(wrappedObject.DiagramNode);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Read-only, unboxed to MsoTriState; read alongside DiagramNode above.
        /// </summary>
        public MsoTriState HasDiagramNode
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (MsoTriState)Resolve(wrappedObject.HasDiagramNode);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Cast to Diagram after Resolve; read-only.
        /// </summary>
        public Diagram Diagram
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (Diagram)Resolve(wrappedObject.Diagram);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Read-only, unboxed to MsoTriState; read alongside Diagram above.
        /// </summary>
        public MsoTriState HasDiagram
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (MsoTriState)Resolve(wrappedObject.HasDiagram);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Read-only, unboxed to MsoTriState.
        /// </summary>
        public MsoTriState Child
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (MsoTriState)Resolve(wrappedObject.Child);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Cast to Shape after Resolve, so a null result passes through as null.
        /// </summary>
        public Shape ParentGroup
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (Shape)Resolve(wrappedObject.ParentGroup);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Cast to the Office core CanvasShapes interface named in the using aliases, not an Excel
        /// type.
        /// </summary>
        public CanvasShapes CanvasItems
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (CanvasShapes)Resolve(wrappedObject.CanvasItems);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Read-only, unboxed to int.
        /// </summary>
        public int ID
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (int)Resolve(wrappedObject.ID);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Cast to Chart after Resolve; read-only, and unrelated to the hidden HasChart above apart
        /// from the name.
        /// </summary>
        public Chart Chart
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (Chart)Resolve(wrappedObject.Chart);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Cast to TextFrame2 after Resolve; separate from TextFrame above.
        /// </summary>
        public TextFrame2 TextFrame2
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (TextFrame2)Resolve(wrappedObject.TextFrame2);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Read and write; the getter unboxes to MsoShapeStyleIndex.
        /// </summary>
        public MsoShapeStyleIndex ShapeStyle
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (MsoShapeStyleIndex)Resolve(wrappedObject.ShapeStyle);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }

            // Direct assignment to ShapeStyle under the standard retry.
            set
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        wrappedObject.ShapeStyle = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Read and write; the getter unboxes to MsoBackgroundStyleIndex.
        /// </summary>
        public MsoBackgroundStyleIndex BackgroundStyle
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (MsoBackgroundStyleIndex)Resolve(wrappedObject.BackgroundStyle);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }

            // Direct assignment to BackgroundStyle under the standard retry.
            set
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        wrappedObject.BackgroundStyle = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Cast to the Office core SoftEdgeFormat, written with its full namespace because no alias
        /// is declared for it.
        /// </summary>
        public Microsoft.Office.Core.SoftEdgeFormat SoftEdge
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (Microsoft.Office.Core.SoftEdgeFormat)Resolve(wrappedObject.SoftEdge);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Cast to the fully qualified Office core GlowFormat; read-only.
        /// </summary>
        public Microsoft.Office.Core.GlowFormat Glow
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (Microsoft.Office.Core.GlowFormat)Resolve(wrappedObject.Glow);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Cast to the fully qualified Office core ReflectionFormat; read-only.
        /// </summary>
        public Microsoft.Office.Core.ReflectionFormat Reflection
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (Microsoft.Office.Core.ReflectionFormat)Resolve(wrappedObject.Reflection);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
        /// <summary>
        /// Read and write; the string cast lets a null result through as null.
        /// </summary>
        public string Title
        {
            get
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        return (string)Resolve(wrappedObject.Title);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }

            // Direct string assignment to Title, the last member forwarded under the standard
            // retry.
            set
            {
                uint retry = 10;
                while (true)
                    try
                    {
                        wrappedObject.Title = value;
                        break;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                        {
                            if (--retry == 0) throw;
                            Thread.Sleep(50);
                        }
                        else throw;
                    }
            }
        }
    }
}
