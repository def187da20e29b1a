/*
 * Wraps an Excel ThreeDFormat COM object and forwards its methods and properties to it, retrying
 * each forwarded call that fails with a COMException whose ErrorCode is 0x800AC472. Each member
 * keeps its own local counter starting at 10, so a call is attempted at most ten times with a 50
 * ms blocking sleep between tries. Any other COMException, or the tenth matching failure, is
 * rethrown unchanged. Method arguments pass through the base class's Unwrap before the call, and
 * getter results pass through Resolve before being cast to the interface's declared type. The
 * wrapped object must be assigned through WrappedObject first, because every other member
 * dereferences it.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using Core = Microsoft.Office.Core;

namespace ExcelBandage
{
    /// <summary>
    /// Implements Excel.ThreeDFormat and Core._IMsoDispObj, so an instance can be handed to any
    /// code typed against those interfaces. The retry pattern is written out inline in every member
    /// instead of living in a shared helper. A change to the attempt count, the delay or the
    /// retried error code therefore has to be repeated in each copy.
    /// </summary>
    public class BandagedThreeDFormat : ExcelBandageBase, Excel.ThreeDFormat, Core._IMsoDispObj
    {
        /// <summary>
        /// The interop object that all forwarding goes to. It is null until WrappedObject is set,
        /// and every member other than WrappedObject dereferences it, so they fail while it is
        /// null.
        /// </summary>
        Excel.ThreeDFormat wrappedObject;
        /// <summary>
        /// Overrides the base class property and stores the value with the Excel.ThreeDFormat type,
        /// while the base exposes it as plain object.
        /// </summary>
        public override object WrappedObject
        {
            get
            {
                return wrappedObject;
            }
            set
            {
                // The explicit cast throws InvalidCastException for a value that does not
                // implement Excel.ThreeDFormat. Null passes the cast and leaves the wrapper
                // unusable until a real object is assigned.
                wrappedObject = (Excel.ThreeDFormat)value;
            }
        }

        /// <summary>
        /// Equality is delegated to the wrapped object, which is compared with the result of
        /// Unwrap(obj). The answer therefore depends on how the interop object defines Equals and
        /// on what Unwrap returns for the other operand.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Hashes the wrapped object rather than the wrapper, so two wrappers around the same
        /// interop reference produce the same hash code, which keeps it consistent with the
        /// delegating Equals above.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }
		/// <summary>
		/// Forwards IncrementRotationX under the retry loop. The argument is replaced by its Unwrap
		/// result once, before the first attempt, so every retry sends the same value.
		/// </summary>
		public  void IncrementRotationX(float Increment)
{
    // Unwrap takes object, so the float is boxed going in and unboxed by the cast coming out. The
    // cast throws InvalidCastException, which the loop does not catch, unless Unwrap returns a
    // boxed float.
    Increment = (float)Unwrap(Increment);
    // Per-call budget of ten attempts. Trace: failure 1 leaves 9 and sleeps, failure 9 leaves 1
    // and sleeps, failure 10 leaves 0 and rethrows. At worst the caller waits 9 × 50 = 450 ms of
    // sleep, plus the time spent in the ten calls.
    uint retries = 10;
    // Leaves only through break on success or through an exception. The continue below restarts
    // the try after a sleep.
    while (true)
    {
        try { 
            // An exception that is not a COMException is not caught here, so it leaves the loop at
            // once with no retry.
            wrappedObject.IncrementRotationX(Increment);
             // Reached only when the interop call returned normally.
             break; }
        catch (System.Runtime.InteropServices.COMException e)
        {
            // Only this one HRESULT is retried. The literal 0x800AC472 exceeds int.MaxValue, so
            // unchecked is needed to reinterpret it as the negative int that ErrorCode reports.
            if (e.ErrorCode == unchecked((int)0x800AC472))
            {
                // The pre-decrement makes the test see the count after this failure. The counter
                // starts at 10 and the method throws as soon as it reaches 0, so the unsigned
                // value never wraps below zero.
                if (--retries == 0)
                    throw;

                // Blocks the calling thread for the whole 50 ms before the next attempt.
                System.Threading.Thread.Sleep(50);
                continue;
            }
            // A COMException with any other ErrorCode is rethrown with a bare throw, which keeps
            // its original stack trace and ErrorCode for the caller.
            throw;
        }
    }
}
		/// <summary>
		/// Same pattern as IncrementRotationX, forwarding to IncrementRotationY: one Unwrap of the
		/// argument, then up to ten attempts 50 ms apart, retried only on 0x800AC472.
		/// </summary>
		public  void IncrementRotationY(float Increment)
{
    // This unboxing cast runs before any call to Excel. If Unwrap does not return a float, the
    // method fails without touching the wrapped object.
    Increment = (float)Unwrap(Increment);
    uint retries = 10;
    while (true)
    {
        try { 
            // The same unwrapped increment is sent on every attempt.
            wrappedObject.IncrementRotationY(Increment);
             break; }
        catch (System.Runtime.InteropServices.COMException e)
        {
            // Any other ErrorCode falls through to the rethrow below without sleeping.
            if (e.ErrorCode == unchecked((int)0x800AC472))
            {
                if (--retries == 0)
                    throw;

                System.Threading.Thread.Sleep(50);
                continue;
            }
            throw;
        }
    }
}
		/// <summary>
		/// Takes no argument, so there is no Unwrap step, and only the retry loop surrounds the
		/// forwarded call.
		/// </summary>
		public  void ResetRotation()
{
    // A fresh counter for each call, so an earlier failed call does not shrink this call's ten
    // attempts.
    uint retries = 10;
    while (true)
    {
        try { 
            wrappedObject.ResetRotation();
             break; }
        catch (System.Runtime.InteropServices.COMException e)
        {
            if (e.ErrorCode == unchecked((int)0x800AC472))
            {
                // The tenth consecutive matching failure ends the loop and rethrows that last
                // exception.
                if (--retries == 0)
                    throw;

                System.Threading.Thread.Sleep(50);
                continue;
            }
            throw;
        }
    }
}
		/// <summary>
		/// Forwards a preset 3-D format choice. The enum is boxed into Unwrap and unboxed back, and
		/// the cast throws InvalidCastException if Unwrap's result cannot be unboxed to
		/// MsoPresetThreeDFormat.
		/// </summary>
		public  void SetThreeDFormat(Core.MsoPresetThreeDFormat PresetThreeDFormat)
{
    PresetThreeDFormat = (Core.MsoPresetThreeDFormat)Unwrap(PresetThreeDFormat);
    uint retries = 10;
    while (true)
    {
        try { 
            // On a matching failure the same preset value is sent again after the sleep.
            wrappedObject.SetThreeDFormat(PresetThreeDFormat);
             break; }
        catch (System.Runtime.InteropServices.COMException e)
        {
            if (e.ErrorCode == unchecked((int)0x800AC472))
            {
                if (--retries == 0)
                    throw;

                System.Threading.Thread.Sleep(50);
                continue;
            }
            throw;
        }
    }
}
		/// <summary>
		/// Forwards SetExtrusionDirection with the same unwrap-once, retry-up-to-ten pattern. It is
		/// the only member here that takes MsoPresetExtrusionDirection as input; the property of
		/// that name is read-only.
		/// </summary>
		public  void SetExtrusionDirection(Core.MsoPresetExtrusionDirection PresetExtrusionDirection)
{
    // The enum round-trips through Unwrap, and the cast requires a result that unboxes to
    // MsoPresetExtrusionDirection.
    PresetExtrusionDirection = (Core.MsoPresetExtrusionDirection)Unwrap(PresetExtrusionDirection);
    uint retries = 10;
    while (true)
    {
        try { 
            wrappedObject.SetExtrusionDirection(PresetExtrusionDirection);
             break; }
        catch (System.Runtime.InteropServices.COMException e)
        {
            if (e.ErrorCode == unchecked((int)0x800AC472))
            {
                if (--retries == 0)
                    throw;

                System.Threading.Thread.Sleep(50);
                continue;
            }
            throw;
        }
    }
}
		/// <summary>
		/// Forwards SetPresetCamera. It is the only member here that accepts an MsoPresetCamera,
		/// since the PresetCamera property only has a getter.
		/// </summary>
		public  void SetPresetCamera(Core.MsoPresetCamera PresetCamera)
{
    // The unboxing cast must succeed before the loop starts, and a cast failure is not retried.
    PresetCamera = (Core.MsoPresetCamera)Unwrap(PresetCamera);
    uint retries = 10;
    while (true)
    {
        try { 
            wrappedObject.SetPresetCamera(PresetCamera);
             break; }
        catch (System.Runtime.InteropServices.COMException e)
        {
            if (e.ErrorCode == unchecked((int)0x800AC472))
            {
                if (--retries == 0)
                    throw;

                System.Threading.Thread.Sleep(50);
                continue;
            }
            throw;
        }
    }
}
		/// <summary>
		/// Forwards IncrementRotationZ using the same unwrap-then-retry sequence as the X and Y
		/// variants.
		/// </summary>
		public  void IncrementRotationZ(float Increment)
{
    // Unwrap's result must unbox to float; otherwise InvalidCastException escapes before any
    // attempt.
    Increment = (float)Unwrap(Increment);
    uint retries = 10;
    while (true)
    {
        try { 
            wrappedObject.IncrementRotationZ(Increment);
             break; }
        catch (System.Runtime.InteropServices.COMException e)
        {
            // Only error 0x800AC472 loops back; every other COMException ends the call at once.
            if (e.ErrorCode == unchecked((int)0x800AC472))
            {
                if (--retries == 0)
                    throw;

                System.Threading.Thread.Sleep(50);
                continue;
            }
            throw;
        }
    }
}
		/// <summary>
		/// Forwards IncrementRotationHorizontal with one Unwrap of the increment and up to ten
		/// attempts.
		/// </summary>
		public  void IncrementRotationHorizontal(float Increment)
{
    // The boxed increment must come back from Unwrap as a float for the cast to succeed.
    Increment = (float)Unwrap(Increment);
    uint retries = 10;
    while (true)
    {
        try { 
            wrappedObject.IncrementRotationHorizontal(Increment);
             break; }
        catch (System.Runtime.InteropServices.COMException e)
        {
            if (e.ErrorCode == unchecked((int)0x800AC472))
            {
                if (--retries == 0)
                    throw;

                System.Threading.Thread.Sleep(50);
                continue;
            }
            throw;
        }
    }
}
		/// <summary>
		/// Forwards IncrementRotationVertical; its retry behaviour matches the other increment
		/// methods exactly.
		/// </summary>
		public  void IncrementRotationVertical(float Increment)
{
    // The cast to float unboxes Unwrap's result and throws if that result is another type.
    Increment = (float)Unwrap(Increment);
    uint retries = 10;
    while (true)
    {
        try { 
            wrappedObject.IncrementRotationVertical(Increment);
             break; }
        catch (System.Runtime.InteropServices.COMException e)
        {
            if (e.ErrorCode == unchecked((int)0x800AC472))
            {
                if (--retries == 0)
                    throw;

                System.Threading.Thread.Sleep(50);
                continue;
            }
            throw;
        }
    }
}
		/// <summary>
		/// Getter only. The raw interop value goes through Resolve and is returned as object with
		/// no cast, so whatever Resolve produces reaches the caller unchanged.
		/// </summary>
		public  object Application
{
    get
    {
        uint retries = 10;
        while (true)
        {
            // On success the return exits both the try and the loop in one step.
            try { return  Resolve(wrappedObject.Application);
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                // Reading the property is retried exactly like a method call: ten attempts at
                // most, with a 50 ms sleep between them.
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
}
		/// <summary>
		/// The (int) is an unboxing cast, so Resolve must return a boxed int. Any other type raises
		/// InvalidCastException, which is not a COMException and so is not retried.
		/// </summary>
		public  int Creator
{
    get
    {
        uint retries = 10;
        while (true)
        {
            try { return  (int)Resolve(wrappedObject.Creator);
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
}
		/// <summary>
		/// Like Application, the result of Resolve is returned as object without a cast.
		/// </summary>
		public  object Parent
{
    get
    {
        uint retries = 10;
        while (true)
        {
            // A failure in the interop read or in Resolve is handled the same way, since both run
            // inside the try.
            try { return  Resolve(wrappedObject.Parent);
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
}
		/// <summary>
		/// A read-write property whose getter and setter each run their own loop with a separate
		/// budget of ten attempts.
		/// </summary>
		public  float Depth
{
    get
    {
        uint retries = 10;
        while (true)
        {
            // Resolve's result is unboxed to float, so it must be a boxed float.
            try { return  (float)Resolve(wrappedObject.Depth);
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
	    // The setter passes value straight to the interop property, without the Unwrap step the
	    // methods apply to their arguments.
	    set
    {
        uint retries = 10;
        while (true)
        {
            // The same value is written again on each retry, because it is not changed between
            // attempts.
            try { wrappedObject.Depth = value;
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
}
		/// <summary>
		/// Read-only. The cast to Excel.ColorFormat is a reference conversion: it throws
		/// InvalidCastException when Resolve returns an object that does not implement that
		/// interface, and lets null through.
		/// </summary>
		public  Excel.ColorFormat ExtrusionColor
{
    get
    {
        uint retries = 10;
        while (true)
        {
            // Returning a ColorFormat here means the caller receives Resolve's result, not
            // necessarily the raw interop object.
            try { return  (Excel.ColorFormat)Resolve(wrappedObject.ExtrusionColor);
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
}
		/// <summary>
		/// An enum-typed property. The getter unboxes Resolve's result to MsoExtrusionColorType,
		/// and the setter writes the enum directly.
		/// </summary>
		public  Core.MsoExtrusionColorType ExtrusionColorType
{
    get
    {
        uint retries = 10;
        while (true)
        {
            try { return  (Core.MsoExtrusionColorType)Resolve(wrappedObject.ExtrusionColorType);
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
	    // The setter's loop is separate from the getter's, so reads and writes never share a
	    // counter.
	    set
    {
        uint retries = 10;
        while (true)
        {
            try { wrappedObject.ExtrusionColorType = value;
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
}
		/// <summary>
		/// A tri-state enum property. The getter's cast requires Resolve to return a value that
		/// unboxes to MsoTriState.
		/// </summary>
		public  Core.MsoTriState Perspective
{
    get
    {
        uint retries = 10;
        while (true)
        {
            try { return  (Core.MsoTriState)Resolve(wrappedObject.Perspective);
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
	    // Writes the tri-state value as given; a rejected value that is not error 0x800AC472 is
	    // rethrown on the first attempt.
	    set
    {
        uint retries = 10;
        while (true)
        {
            try { wrappedObject.Perspective = value;
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
}
		/// <summary>
		/// Read-only. SetExtrusionDirection is the member here that accepts this enum as input.
		/// </summary>
		public  Core.MsoPresetExtrusionDirection PresetExtrusionDirection
{
    get
    {
        uint retries = 10;
        while (true)
        {
            // The enum is unboxed from Resolve's result, and a mismatched type escapes as
            // InvalidCastException.
            try { return  (Core.MsoPresetExtrusionDirection)Resolve(wrappedObject.PresetExtrusionDirection);
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
}
		/// <summary>
		/// A read-write enum property that follows the same get and set retry pattern as the
		/// others.
		/// </summary>
		public  Core.MsoPresetLightingDirection PresetLightingDirection
{
    get
    {
        uint retries = 10;
        while (true)
        {
            try { return  (Core.MsoPresetLightingDirection)Resolve(wrappedObject.PresetLightingDirection);
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
	    // The setter writes value directly; only error 0x800AC472 triggers a retry.
	    set
    {
        uint retries = 10;
        while (true)
        {
            try { wrappedObject.PresetLightingDirection = value;
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
}
		/// <summary>
		/// Lighting softness is read through Resolve and written directly, each in its own loop of
		/// up to ten attempts.
		/// </summary>
		public  Core.MsoPresetLightingSoftness PresetLightingSoftness
{
    get
    {
        uint retries = 10;
        while (true)
        {
            try { return  (Core.MsoPresetLightingSoftness)Resolve(wrappedObject.PresetLightingSoftness);
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
	    // Each write attempt after the first is preceded by a 50 ms sleep.
	    set
    {
        uint retries = 10;
        while (true)
        {
            try { wrappedObject.PresetLightingSoftness = value;
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
}
		/// <summary>
		/// A material preset property. The getter unboxes to MsoPresetMaterial after Resolve.
		/// </summary>
		public  Core.MsoPresetMaterial PresetMaterial
{
    get
    {
        uint retries = 10;
        while (true)
        {
            try { return  (Core.MsoPresetMaterial)Resolve(wrappedObject.PresetMaterial);
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
	    // No conversion is applied to the assigned value before it reaches the interop object.
	    set
    {
        uint retries = 10;
        while (true)
        {
            try { wrappedObject.PresetMaterial = value;
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
}
		/// <summary>
		/// Read-only. SetThreeDFormat is the member that takes an MsoPresetThreeDFormat as input.
		/// </summary>
		public  Core.MsoPresetThreeDFormat PresetThreeDFormat
{
    get
    {
        uint retries = 10;
        while (true)
        {
            try { return  (Core.MsoPresetThreeDFormat)Resolve(wrappedObject.PresetThreeDFormat);
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
}
		/// <summary>
		/// A float rotation with get and set. IncrementRotationX changes the same rotation axis
		/// through a separate forwarded call.
		/// </summary>
		public  float RotationX
{
    get
    {
        uint retries = 10;
        while (true)
        {
            // Resolve must yield a boxed float, or this unboxing cast throws outside the retry
            // handling.
            try { return  (float)Resolve(wrappedObject.RotationX);
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
	    // Assigns the rotation directly; after ten matching failures the last COMException reaches
	    // the caller.
	    set
    {
        uint retries = 10;
        while (true)
        {
            try { wrappedObject.RotationX = value;
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
}
		/// <summary>
		/// Mirrors RotationX for the Y axis, with independent retry loops for reading and writing.
		/// </summary>
		public  float RotationY
{
    get
    {
        uint retries = 10;
        while (true)
        {
            try { return  (float)Resolve(wrappedObject.RotationY);
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
	    // The write is retried only for error 0x800AC472, with 50 ms between attempts.
	    set
    {
        uint retries = 10;
        while (true)
        {
            try { wrappedObject.RotationY = value;
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
}
		/// <summary>
		/// A tri-state visibility flag. Reads are unboxed from Resolve's result, and writes go
		/// straight through.
		/// </summary>
		public  Core.MsoTriState Visible
{
    get
    {
        uint retries = 10;
        while (true)
        {
            try { return  (Core.MsoTriState)Resolve(wrappedObject.Visible);
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
	    // A fresh budget of ten attempts applies to every assignment.
	    set
    {
        uint retries = 10;
        while (true)
        {
            try { wrappedObject.Visible = value;
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
}
		/// <summary>
		/// A light-rig preset property. The getter unboxes to MsoLightRigType, and the setter
		/// forwards value directly.
		/// </summary>
		public  Core.MsoLightRigType PresetLighting
{
    get
    {
        uint retries = 10;
        while (true)
        {
            // The cast applies after Resolve, so Resolve's result type decides whether the cast
            // succeeds.
            try { return  (Core.MsoLightRigType)Resolve(wrappedObject.PresetLighting);
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
	    // The same retry sequence as every other setter: ten attempts at most, with 450 ms of
	    // total sleep at worst.
	    set
    {
        uint retries = 10;
        while (true)
        {
            try { wrappedObject.PresetLighting = value;
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
}
		/// <summary>
		/// A float property named Z, forwarded with the standard read and write retry loops.
		/// </summary>
		public  float Z
{
    get
    {
        uint retries = 10;
        while (true)
        {
            // Unboxing to float requires Resolve to return a float.
            try { return  (float)Resolve(wrappedObject.Z);
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
	    // The value is assigned unchanged on each attempt.
	    set
    {
        uint retries = 10;
        while (true)
        {
            try { wrappedObject.Z = value;
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
}
		/// <summary>
		/// A top-bevel type property. The getter unboxes to MsoBevelType, and the setter writes
		/// directly.
		/// </summary>
		public  Core.MsoBevelType BevelTopType
{
    get
    {
        uint retries = 10;
        while (true)
        {
            try { return  (Core.MsoBevelType)Resolve(wrappedObject.BevelTopType);
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
	    // A COMException with another ErrorCode ends the write immediately, without sleeping.
	    set
    {
        uint retries = 10;
        while (true)
        {
            try { wrappedObject.BevelTopType = value;
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
}
		/// <summary>
		/// The top bevel inset is read through Resolve as a float and written as given.
		/// </summary>
		public  float BevelTopInset
{
    get
    {
        uint retries = 10;
        while (true)
        {
            try { return  (float)Resolve(wrappedObject.BevelTopInset);
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
	    // The setter's counter starts at 10 regardless of how the getter's last call went.
	    set
    {
        uint retries = 10;
        while (true)
        {
            try { wrappedObject.BevelTopInset = value;
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
}
		/// <summary>
		/// Top bevel depth follows the same float get and set pattern as the inset above it.
		/// </summary>
		public  float BevelTopDepth
{
    get
    {
        uint retries = 10;
        while (true)
        {
            try { return  (float)Resolve(wrappedObject.BevelTopDepth);
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
	    // Retries up to ten times on error 0x800AC472 and rethrows any other COMException at once.
	    set
    {
        uint retries = 10;
        while (true)
        {
            try { wrappedObject.BevelTopDepth = value;
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
}
		/// <summary>
		/// Bottom bevel type mirrors BevelTopType, with the same enum unboxing on read.
		/// </summary>
		public  Core.MsoBevelType BevelBottomType
{
    get
    {
        uint retries = 10;
        while (true)
        {
            try { return  (Core.MsoBevelType)Resolve(wrappedObject.BevelBottomType);
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
	    // Writes the bevel type directly, inside its own retry loop.
	    set
    {
        uint retries = 10;
        while (true)
        {
            try { wrappedObject.BevelBottomType = value;
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
}
		/// <summary>
		/// Bottom bevel inset uses the float unboxing getter and the direct-write setter.
		/// </summary>
		public  float BevelBottomInset
{
    get
    {
        uint retries = 10;
        while (true)
        {
            try { return  (float)Resolve(wrappedObject.BevelBottomInset);
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
	    // Each assignment gets its own ten attempts, separated by 50 ms sleeps.
	    set
    {
        uint retries = 10;
        while (true)
        {
            try { wrappedObject.BevelBottomInset = value;
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
}
		/// <summary>
		/// Bottom bevel depth matches the top-bevel depth pattern.
		/// </summary>
		public  float BevelBottomDepth
{
    get
    {
        uint retries = 10;
        while (true)
        {
            try { return  (float)Resolve(wrappedObject.BevelBottomDepth);
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
	    // Write retries stop at the tenth matching failure, which is rethrown to the caller.
	    set
    {
        uint retries = 10;
        while (true)
        {
            try { wrappedObject.BevelBottomDepth = value;
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
}
		/// <summary>
		/// Read-only. SetPresetCamera is the member that accepts an MsoPresetCamera.
		/// </summary>
		public  Core.MsoPresetCamera PresetCamera
{
    get
    {
        uint retries = 10;
        while (true)
        {
            // The enum is unboxed from Resolve's result, and a type mismatch is not retried.
            try { return  (Core.MsoPresetCamera)Resolve(wrappedObject.PresetCamera);
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
}
		/// <summary>
		/// A Z-axis rotation property. IncrementRotationZ adjusts it through a separate forwarded
		/// method.
		/// </summary>
		public  float RotationZ
{
    get
    {
        uint retries = 10;
        while (true)
        {
            try { return  (float)Resolve(wrappedObject.RotationZ);
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
	    // Assigns the rotation directly, with the same ten-attempt limit as the other setters.
	    set
    {
        uint retries = 10;
        while (true)
        {
            try { wrappedObject.RotationZ = value;
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
}
		/// <summary>
		/// Contour width is a float property with independent read and write retry loops.
		/// </summary>
		public  float ContourWidth
{
    get
    {
        uint retries = 10;
        while (true)
        {
            try { return  (float)Resolve(wrappedObject.ContourWidth);
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
	    // The width is forwarded as given, and only error 0x800AC472 is retried.
	    set
    {
        uint retries = 10;
        while (true)
        {
            try { wrappedObject.ContourWidth = value;
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
}
		/// <summary>
		/// Read-only. As with ExtrusionColor, the reference cast to Excel.ColorFormat throws for an
		/// incompatible Resolve result and passes null through.
		/// </summary>
		public  Excel.ColorFormat ContourColor
{
    get
    {
        uint retries = 10;
        while (true)
        {
            try { return  (Excel.ColorFormat)Resolve(wrappedObject.ContourColor);
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
}
		/// <summary>
		/// Field of view is read through Resolve and unboxed to float, then written directly on
		/// set.
		/// </summary>
		public  float FieldOfView
{
    get
    {
        uint retries = 10;
        while (true)
        {
            try { return  (float)Resolve(wrappedObject.FieldOfView);
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
	    // The setter sleeps 50 ms between attempts and gives up after ten matching failures.
	    set
    {
        uint retries = 10;
        while (true)
        {
            try { wrappedObject.FieldOfView = value;
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
}
		/// <summary>
		/// A tri-state property; the getter's cast requires a result that unboxes to MsoTriState.
		/// </summary>
		public  Core.MsoTriState ProjectText
{
    get
    {
        uint retries = 10;
        while (true)
        {
            try { return  (Core.MsoTriState)Resolve(wrappedObject.ProjectText);
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
	    // Writes the tri-state flag directly, under a fresh retry counter.
	    set
    {
        uint retries = 10;
        while (true)
        {
            try { wrappedObject.ProjectText = value;
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
}
		/// <summary>
		/// Light angle is a float property using the same forwarding and retry pattern as the rest
		/// of the class.
		/// </summary>
		public  float LightAngle
{
    get
    {
        uint retries = 10;
        while (true)
        {
            // Resolve's result must be a boxed float for this cast to succeed.
            try { return  (float)Resolve(wrappedObject.LightAngle);
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                throw;
            }
        }
    }
	    // The last setter in the class follows the same rule: ten attempts, 50 ms apart, retried
	    // only for error 0x800AC472.
	    set
    {
        uint retries = 10;
        while (true)
        {
            try { wrappedObject.LightAngle = value;
             break; }
            catch (System.Runtime.InteropServices.COMException e)
            {
                if (e.ErrorCode == unchecked((int)0x800AC472))
                {
                    if (--retries == 0)
                        throw;

                    System.Threading.Thread.Sleep(50);
                    continue;
                }
                // Any other COMException is rethrown with its original stack trace and ErrorCode
                // intact.
                throw;
            }
        }
    }
}
	}
}
