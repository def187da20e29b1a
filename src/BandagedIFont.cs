/*
 * Wraps an Excel IFont and implements IFont itself, forwarding each property read and write to the
 * font held in wrappedObject. Every property accessor runs its own retry loop: a COMException
 * whose ErrorCode equals VBA_E_IGNORE causes a 50 ms sleep and another attempt, up to 10 attempts
 * in all, while any other error is rethrown at once. Values read from the font pass through the
 * inherited Resolve before being returned. Equals compares the wrapped font with the argument
 * after the inherited Unwrap, and GetHashCode comes from the wrapped font. WrappedObject must be
 * assigned before any IFont property, Equals or GetHashCode is used, since each of them
 * dereferences that field.
 */
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    /// <summary>
    /// Bandage for Microsoft.Office.Interop.Excel.IFont
    /// </summary>
    public class BandagedIFont : ExcelBandageBase, IFont
    {
        /// <summary>
        /// Error code reported while Excel is busy and the call should be retried
        /// </summary>
        private const int VBA_E_IGNORE = -2146777998;

        /// <summary>
        /// Wrapped object
        /// </summary>
        private IFont wrappedObject;

        /// <summary>
        /// Wrapped object
        /// </summary>
        public override object WrappedObject
        {
            // Returns the field typed as object to match the override; it stays null until the
            // setter has run, as the field has no initializer and the class declares no
            // constructor.
            get
            {
                return wrappedObject;
            }
            set
            {
                // The cast throws InvalidCastException when value is not an IFont, which leaves
                // the previous font in place. A null value passes the cast and clears the field,
                // after which every property access fails with a NullReferenceException that the
                // retry handling does not catch.
                wrappedObject = (IFont)value;
            }
        }

        /// <summary>
        /// Comparison test
        /// </summary>
        /// <param name="obj">Object to compare</param>
        public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));

        /// <summary>
        /// Hash code calculation
        /// </summary>
        public override int GetHashCode() => wrappedObject.GetHashCode();

        /// <summary>
        /// Gets Microsoft.Office.Interop.Excel.Application Property.
        /// <para/>Property: Retrieves the top-most application object.
        /// <para/>Getter: Microsoft.Office.Interop.Excel.Application Application {get;}
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                // The counter is a local, so each read starts with a fresh budget of 10 attempts
                // regardless of earlier failures or other callers. Worked case: three busy
                // failures in a row take it 10→9→8→7 with three 50 ms pauses, and the fourth
                // attempt returns normally.
                uint RetryTimes = 10;
                // The loop body is the single try statement. The loop ends only through the return
                // inside it or through an exception escaping the catch.
                while (true)
                    try
                    {
                        // The Application value from the wrapped font goes through the inherited
                        // Resolve and is then cast. If Resolve yields an object of another type,
                        // the InvalidCastException is not a COMException, so it escapes at once
                        // without a retry.
                        return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException ex)
                    {
                        // Only VBA_E_IGNORE leads to a retry. A COMException with any other
                        // ErrorCode falls to the else branch and is rethrown on the first attempt,
                        // without any pause and without touching the counter.
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            // Pre-decrement is tested before the sleep, so the tenth failure
                            // throws instead of waiting: ten attempts, nine pauses, at most about
                            // 450 ms of sleeping. The bare throw keeps the original stack trace,
                            // and because the test stops at zero the unsigned counter never wraps.
                            if (--RetryTimes == 0)
                                throw;

                            // Blocks the calling thread for the pause, so a caller on a UI thread
                            // stays unresponsive for up to nine such pauses per property access.
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
            }
        }

        /// <summary>
        /// Gets Microsoft.Office.Interop.Excel.XlCreator Property.
        /// <para/>Property: Retrieves an integer value that indicates the application in which this Microsoft.Office.Interop.Excel.Font object was created.
        /// <para/>Getter: Microsoft.Office.Interop.Excel.XlCreator Creator {get;}
        /// </summary>
        public Microsoft.Office.Interop.Excel.XlCreator Creator
        {
            // Uses the same retry scheme as Application, except that the resolved value is
            // converted to XlCreator instead of a reference type.
            get
            {
                uint RetryTimes = 10;
                while (true)
                    try
                    {
                        // The cast unboxes whatever Resolve returns. A null, or a boxed value that
                        // is neither XlCreator nor its underlying integer type, throws from the
                        // cast, and the COMException handler does not catch that.
                        return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            // When the font stays busy, the counter reaches 0 on the tenth failure
                            // and that same COMException reaches the caller unchanged.
                            if (--RetryTimes == 0)
                                throw;

                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
            }
        }

        /// <summary>
        /// Gets object Property.
        /// <para/>Property: Retrieves the container object.
        /// <para/>Getter: object Parent {get;}
        /// </summary>
        public object Parent
        {
            // Returns Resolve's result as object with no cast, so the caller gets exactly what
            // Resolve produces for the container.
            get
            {
                uint RetryTimes = 10;
                while (true)
                    try
                    {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException ex)
                    {
                        // A non-COM exception raised during the read, including one from Resolve,
                        // never reaches this test because the catch clause handles only
                        // COMException.
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--RetryTimes == 0)
                                throw;

                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
            }
        }

        /// <summary>
        /// Gets/sets object Property.
        /// <para/>Property: Retrieves or sets the background for the specified object.
        /// <para/>Getter: object Background {get;}
        /// <para/>Setter: void Background {set;}
        /// </summary>
        public object Background
        {
            // Reads Background with up to 10 attempts and returns the resolved value uncast. A
            // successful read on any attempt ends the loop through the return.
            get
            {
                uint RetryTimes = 10;
                while (true)
                    try
                    {
                        return Resolve(wrappedObject.Background);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--RetryTimes == 0)
                                throw;

                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
            }
            // Each setter keeps its own counter, so reading and then writing the same property can
            // together make up to 20 attempts.
            set
            {
                uint RetryTimes = 10;
                while (true)
                    try
                    {
                        // The same value is sent again on every attempt. Nothing here converts or
                        // unwraps it first.
                        wrappedObject.Background = value;
                        // Leaves the loop after a successful assignment. Without it, while (true)
                        // would keep assigning the value forever.
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--RetryTimes == 0)
                                throw;

                            // Same 50 ms pause as the getters. A write that stays busy therefore
                            // waits about 450 ms before the tenth failure is rethrown.
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
            }
        }

        /// <summary>
        /// Gets/sets object Property.
        /// <para/>Property: Retrieves or sets the font bolding. Can be <see langword="null"/>.
        /// <para/>Getter: object Bold {get;}
        /// <para/>Setter: void Bold {set;}
        /// </summary>
        public object Bold
        {
            // Follows the getter pattern used for Background: up to 10 reads separated by 50 ms
            // pauses while the busy code persists, then Resolve's result returned as object.
            get
            {
                uint RetryTimes = 10;
                while (true)
                    try
                    {
                        return Resolve(wrappedObject.Bold);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--RetryTimes == 0)
                                throw;

                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
            }
            // Writes value to the wrapped font with a fresh counter of 10. The break after the
            // assignment is what ends the loop on success.
            set
            {
                uint RetryTimes = 10;
                while (true)
                    try
                    {
                        wrappedObject.Bold = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--RetryTimes == 0)
                                throw;

                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
            }
        }

        /// <summary>
        /// Gets/sets object Property.
        /// <para/>Property: Retrieves or sets the color of the object. Can be <see langword="null"/>.
        /// <para/>Getter: object Color {get;}
        /// <para/>Setter: void Color {set;}
        /// </summary>
        public object Color
        {
            // Worked case: two busy failures followed by a success lower the counter 10→9→8 and
            // sleep twice, about 100 ms, before the third read returns.
            get
            {
                uint RetryTimes = 10;
                while (true)
                    try
                    {
                        return Resolve(wrappedObject.Color);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--RetryTimes == 0)
                                throw;

                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
            }
            set
            {
                uint RetryTimes = 10;
                while (true)
                    try
                    {
                        // If the assignment throws an exception that is not a COMException, it
                        // leaves the setter on the first attempt with no pause.
                        wrappedObject.Color = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--RetryTimes == 0)
                                throw;

                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
            }
        }

        /// <summary>
        /// Gets/sets object Property.
        /// <para/>Property: Retrieves or sets the color of the specified object. Can be <see langword="null"/>.
        /// <para/>Getter: object ColorIndex {get;}
        /// <para/>Setter: void ColorIndex {set;}
        /// </summary>
        public object ColorIndex
        {
            // The number of attempts is fixed at 10 by the local initializer. No caller can change
            // it per call.
            get
            {
                uint RetryTimes = 10;
                while (true)
                    try
                    {
                        return Resolve(wrappedObject.ColorIndex);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--RetryTimes == 0)
                                throw;

                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
            }
            set
            {
                uint RetryTimes = 10;
                while (true)
                    try
                    {
                        // The assignment is the only statement inside the try, so a retry repeats
                        // just this one write.
                        wrappedObject.ColorIndex = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--RetryTimes == 0)
                                throw;

                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
            }
        }

        /// <summary>
        /// Gets/sets object Property.
        /// <para/>Property: Retrieves or sets the font style. Can be <see langword="null"/>.
        /// <para/>Getter: object FontStyle {get;}
        /// <para/>Setter: void FontStyle {set;}
        /// </summary>
        public object FontStyle
        {
            // Reads FontStyle with the same busy retry. Any other COM error surfaces on the first
            // attempt.
            get
            {
                uint RetryTimes = 10;
                while (true)
                    try
                    {
                        return Resolve(wrappedObject.FontStyle);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--RetryTimes == 0)
                                throw;

                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
            }
            set
            {
                uint RetryTimes = 10;
                while (true)
                    try
                    {
                        // The setter does not read the property back after writing. Success here
                        // means only that the assignment returned without a COMException.
                        wrappedObject.FontStyle = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--RetryTimes == 0)
                                throw;

                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
            }
        }

        /// <summary>
        /// Gets/sets object Property.
        /// <para/>Property: Retrieves or sets the font italicization. Can be <see langword="null"/>.
        /// <para/>Getter: object Italic {get;}
        /// <para/>Setter: void Italic {set;}
        /// </summary>
        public object Italic
        {
            // The returned value is whatever Resolve yields for Italic, uncast. Callers must test
            // its runtime type themselves.
            get
            {
                uint RetryTimes = 10;
                while (true)
                    try
                    {
                        return Resolve(wrappedObject.Italic);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--RetryTimes == 0)
                                throw;

                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
            }
            set
            {
                uint RetryTimes = 10;
                while (true)
                    try
                    {
                        // Writes Italic with its own retry budget, independent of any retries a
                        // preceding read of Italic used up.
                        wrappedObject.Italic = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--RetryTimes == 0)
                                throw;

                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
            }
        }

        /// <summary>
        /// Gets/sets object Property.
        /// <para/>Property: Retrieves or sets the font name.
        /// <para/>Getter: object Name {get;}
        /// <para/>Setter: void Name {set;}
        /// </summary>
        public object Name
        {
            // Name is typed object here, matching the interface, so the result is returned without
            // conversion to string.
            get
            {
                uint RetryTimes = 10;
                while (true)
                    try
                    {
                        return Resolve(wrappedObject.Name);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--RetryTimes == 0)
                                throw;

                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
            }
            set
            {
                uint RetryTimes = 10;
                while (true)
                    try
                    {
                        // A value that Excel rejects comes back as a COMException. Unless it
                        // carries VBA_E_IGNORE, it is rethrown at once rather than retried.
                        wrappedObject.Name = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--RetryTimes == 0)
                                throw;

                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
            }
        }

        /// <summary>
        /// Gets/sets object Property.
        /// <para/>Property: Retrieves or sets a value that indicates whether the font has an outline. Can be <see langword="null"/>.
        /// <para/>Getter: object OutlineFont {get;}
        /// <para/>Setter: void OutlineFont {set;}
        /// </summary>
        public object OutlineFont
        {
            // Reads OutlineFont. Because the counter is decremented only on the busy code, an
            // unrelated COM error never consumes attempts.
            get
            {
                uint RetryTimes = 10;
                while (true)
                    try
                    {
                        return Resolve(wrappedObject.OutlineFont);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--RetryTimes == 0)
                                throw;

                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
            }
            set
            {
                uint RetryTimes = 10;
                while (true)
                    try
                    {
                        // The loop exits only through the break or an exception, so a successful
                        // write returns with no pause after it.
                        wrappedObject.OutlineFont = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--RetryTimes == 0)
                                throw;

                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
            }
        }

        /// <summary>
        /// Gets/sets object Property.
        /// <para/>Property: Retrieves or sets a value that indicates whether the font is formatted with the shadow property. Can be <see langword="null"/>.
        /// <para/>Getter: object Shadow {get;}
        /// <para/>Setter: void Shadow {set;}
        /// </summary>
        public object Shadow
        {
            // Reads Shadow under the same 10-attempt, 50 ms scheme. The sleep happens only between
            // attempts, never after the last one.
            get
            {
                uint RetryTimes = 10;
                while (true)
                    try
                    {
                        return Resolve(wrappedObject.Shadow);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--RetryTimes == 0)
                                throw;

                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
            }
            set
            {
                uint RetryTimes = 10;
                while (true)
                    try
                    {
                        // Writes Shadow. Setting several font properties takes separate calls, and
                        // a failure in a later one leaves earlier writes in effect, since nothing
                        // here groups or rolls them back.
                        wrappedObject.Shadow = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--RetryTimes == 0)
                                throw;

                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
            }
        }

        /// <summary>
        /// Gets/sets object Property.
        /// <para/>Property: Retrieves or sets the font size in points. Can be <see langword="null"/>.
        /// <para/>Getter: object Size {get;}
        /// <para/>Setter: void Size {set;}
        /// </summary>
        public object Size
        {
            // Reads Size and returns it as object. Any numeric conversion is left to the caller.
            get
            {
                uint RetryTimes = 10;
                while (true)
                    try
                    {
                        return Resolve(wrappedObject.Size);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--RetryTimes == 0)
                                throw;

                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
            }
            set
            {
                uint RetryTimes = 10;
                while (true)
                    try
                    {
                        // The value is passed as given, with no range check in this wrapper.
                        // Out-of-range sizes are reported only through whatever exception the
                        // wrapped font raises.
                        wrappedObject.Size = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--RetryTimes == 0)
                                throw;

                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
            }
        }

        /// <summary>
        /// Gets/sets object Property.
        /// <para/>Property: Retrieves or sets a value that indicates whether the font has a strikethrough. Can be <see langword="null"/>.
        /// <para/>Getter: object Strikethrough {get;}
        /// <para/>Setter: void Strikethrough {set;}
        /// </summary>
        public object Strikethrough
        {
            // Reads Strikethrough. A caller thread that is interrupted while asleep in the pause
            // gets a ThreadInterruptedException, which the catch does not handle.
            get
            {
                uint RetryTimes = 10;
                while (true)
                    try
                    {
                        return Resolve(wrappedObject.Strikethrough);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--RetryTimes == 0)
                                throw;

                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
            }
            set
            {
                uint RetryTimes = 10;
                while (true)
                    try
                    {
                        // Writes Strikethrough and leaves the loop through the break that follows.
                        // Each retry resends the same value.
                        wrappedObject.Strikethrough = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--RetryTimes == 0)
                                throw;

                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
            }
        }

        /// <summary>
        /// Gets/sets object Property.
        /// <para/>Property: Retrieves or sets a value that indicates whether the font is formatted as subscript. Can be <see langword="null"/>.
        /// <para/>Getter: object Subscript {get;}
        /// <para/>Setter: void Subscript {set;}
        /// </summary>
        public object Subscript
        {
            // Reads Subscript with the standard busy retry and returns the resolved value.
            get
            {
                uint RetryTimes = 10;
                while (true)
                    try
                    {
                        return Resolve(wrappedObject.Subscript);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--RetryTimes == 0)
                                throw;

                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
            }
            set
            {
                uint RetryTimes = 10;
                while (true)
                    try
                    {
                        // Subscript and Superscript are written by separate calls, each with its
                        // own retries. A failure in the second call leaves the first write
                        // applied.
                        wrappedObject.Subscript = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--RetryTimes == 0)
                                throw;

                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
            }
        }

        /// <summary>
        /// Gets/sets object Property.
        /// <para/>Property: Retrieves or sets a value that indicates whether the font is formatted as superscript. Can be <see langword="null"/>.
        /// <para/>Getter: object Superscript {get;}
        /// <para/>Setter: void Superscript {set;}
        /// </summary>
        public object Superscript
        {
            // Reads Superscript. The worst case without success is ten attempts and nine 50 ms
            // pauses before the exception surfaces.
            get
            {
                uint RetryTimes = 10;
                while (true)
                    try
                    {
                        return Resolve(wrappedObject.Superscript);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--RetryTimes == 0)
                                throw;

                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
            }
            set
            {
                uint RetryTimes = 10;
                while (true)
                    try
                    {
                        // Assigns Superscript. The loop repeats only after a VBA_E_IGNORE failure
                        // and its pause.
                        wrappedObject.Superscript = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--RetryTimes == 0)
                                throw;

                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
            }
        }

        /// <summary>
        /// Gets/sets object Property.
        /// <para/>Property: Retrieves or sets the type of underline applied to the specified object.
        /// <para/>Getter: object Underline {get;}
        /// <para/>Setter: void Underline {set;}
        /// </summary>
        public object Underline
        {
            // Reads Underline. Its value comes back as object, with no conversion to an
            // enumeration here.
            get
            {
                uint RetryTimes = 10;
                while (true)
                    try
                    {
                        return Resolve(wrappedObject.Underline);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--RetryTimes == 0)
                                throw;

                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
            }
            set
            {
                uint RetryTimes = 10;
                while (true)
                    try
                    {
                        // Sends the underline value unchanged to the wrapped font. Validation
                        // rests entirely with that font.
                        wrappedObject.Underline = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--RetryTimes == 0)
                                throw;

                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
            }
        }

        /// <summary>
        /// Gets/sets object Property.
        /// <para/>Property: Retrieves or sets the type of theme color applied to the specified object.
        /// <para/>Getter: object ThemeColor {get;}
        /// <para/>Setter: void ThemeColor {set;}
        /// </summary>
        public object ThemeColor
        {
            // Reads ThemeColor through Resolve, with the same retry limits as every other getter
            // in this class.
            get
            {
                uint RetryTimes = 10;
                while (true)
                    try
                    {
                        return Resolve(wrappedObject.ThemeColor);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--RetryTimes == 0)
                                throw;

                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
            }
            set
            {
                uint RetryTimes = 10;
                while (true)
                    try
                    {
                        // Writes ThemeColor. A busy failure repeats the same assignment after 50
                        // ms, up to 10 attempts.
                        wrappedObject.ThemeColor = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--RetryTimes == 0)
                                throw;

                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
            }
        }

        /// <summary>
        /// Gets/sets object Property.
        /// <para/>Property: Returns/sets a double between -1 and 1 that specifies the amount to tint or shade a color. Positive values tint the color; negative values shade it. They correspond to the positions on the vertical axis in the Color Picker.
        /// <para/>Getter: object TintAndShade {get;}
        /// <para/>Setter: void TintAndShade {set;}
        /// </summary>
        public object TintAndShade
        {
            // Reads TintAndShade and returns the resolved value as object.
            get
            {
                uint RetryTimes = 10;
                while (true)
                    try
                    {
                        return Resolve(wrappedObject.TintAndShade);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--RetryTimes == 0)
                                throw;

                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
            }
            set
            {
                uint RetryTimes = 10;
                while (true)
                    try
                    {
                        // The wrapper does not check or clamp the value to the -1 to 1 range
                        // before sending it. Rejection, if any, arrives as a COMException.
                        wrappedObject.TintAndShade = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--RetryTimes == 0)
                                throw;

                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
            }
        }

        /// <summary>
        /// Gets/sets XlThemeFont Property.
        /// <para/>Property: Returns/sets the font that is associated with a major or minor font theme.
        /// <para/>Getter: XlThemeFont ThemeFont {get;}
        /// <para/>Setter: void ThemeFont {set;}
        /// </summary>
        public XlThemeFont ThemeFont
        {
            // Unlike most getters here, this one returns a typed XlThemeFont, so the resolved
            // value must convert to that enumeration.
            get
            {
                uint RetryTimes = 10;
                while (true)
                    try
                    {
                        // Casting Resolve's result to XlThemeFont throws if the value is null or
                        // of an unrelated boxed type. That exception escapes without a retry
                        // because it is not a COMException.
                        return (XlThemeFont)Resolve(wrappedObject.ThemeFont);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--RetryTimes == 0)
                                throw;

                            // The pause sits between a failed attempt and the next one. At most
                            // nine pauses occur per read.
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
            }
            // Writes the enumeration value directly, with its own counter of 10 attempts.
            set
            {
                uint RetryTimes = 10;
                while (true)
                    try
                    {
                        // The typed value is assigned as is, so any conversion happens only in the
                        // interop call itself.
                        wrappedObject.ThemeFont = value;
                        break;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == VBA_E_IGNORE)
                        {
                            if (--RetryTimes == 0)
                                throw;

                            // After a busy failure the setter waits 50 ms and loops back to repeat
                            // the assignment. The tenth busy failure is rethrown instead of
                            // sleeping.
                            Thread.Sleep(50);
                        }
                        else
                            throw;
                    }
            }
        }
    }
}
