/*
 * Wraps an Excel interior COM object and forwards each property get and set to it through one
 * retry loop. An access that throws a COMException with error code -2146777998 is retried after a
 * 50 ms sleep, up to ten attempts in all, and then rethrown. Values read are passed through
 * ExcelBandageBase.Resolve. Apart from Application and Creator, they are returned as plain
 * objects. Values written are handed to the wrapped object as given. The target is assigned
 * through WrappedObject before any other member is used, and equality and hashing follow the
 * wrapped object.
 */
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    /// <summary>
    /// Implements the interop interface directly, so an instance can be used wherever an IInterior
    /// is expected; it has no methods beyond the overrides and holds no data apart from the field
    /// below.
    /// </summary>
    public class BandagedIInterior : ExcelBandageBase, Microsoft.Office.Interop.Excel.IInterior
    {
        /// <summary>
        /// The COM object every member forwards to. It is null until WrappedObject is set, and
        /// since no member checks for null, earlier use throws NullReferenceException.
        /// </summary>
        private Microsoft.Office.Interop.Excel.IInterior wrappedObject;

        /// <summary>
        /// Lets the base class read or replace the target as a plain object. The setter's cast
        /// throws InvalidCastException for a non-null value that is not an IInterior, while null is
        /// accepted.
        /// </summary>
        public override object WrappedObject
        {
            get
            {
                return (object) this.wrappedObject;
            }
            set
            {
                this.wrappedObject = (Microsoft.Office.Interop.Excel.IInterior) value;
            }
        }

        /// <summary>
        /// The argument goes through Unwrap before the comparison, and the result comes from the
        /// wrapped object's own Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        /// <summary>
        /// Delegated to the same object Equals compares, so hashing stays consistent with equality.
        /// </summary>
        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Read-only. The read, the Resolve call and the cast to Application all sit inside the
        /// try. A matching COMException from the read or from Resolve is retried, but an
        /// InvalidCastException from the cast is not caught.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                // Counts attempts: 10 allows at most ten reads with nine 50 ms pauses, about 450
                // ms of sleeping, before the last exception is rethrown.
                uint retryCount = 10;
                // Declared before the loop so it can be returned after it. The only route to the
                // return is the break after a successful assignment, which satisfies definite
                // assignment.
                Microsoft.Office.Interop.Excel.Application application;
                while (true)
                {
                    try
                    {
                        application = (Microsoft.Office.Interop.Excel.Application) ExcelBandageBase.Resolve(this.wrappedObject.Application);
                    }
                    catch (COMException ex)
                    {
                        // The && short-circuits, so only the matching error code decrements the
                        // counter and any other COMException is rethrown on the spot. Trace:
                        // failure 1 leaves 9 and retries, failure 10 leaves 0 and rethrows.
                        // Stopping at 0 keeps the unsigned counter from wrapping.
                        if (ex.ErrorCode == -2146777998 && !((int) (retryCount -= 1U) == 0))
                        {
                            // Blocks the calling thread for a fixed 50 ms before the next attempt.
                            Thread.Sleep(50);
                            continue;
                        }
                        // A bare throw keeps the original stack trace. Non-COM exceptions bypass
                        // this handler entirely and are never retried.
                        throw;
                    }
                    break;
                }
                return application;
            }
        }

        /// <summary>
        /// The enum is boxed for Resolve and unboxed back; the unboxing throws InvalidCastException
        /// if Resolve returns another type.
        /// </summary>
        public XlCreator Creator
        {
            get
            {
                uint retryCount = 10;
                XlCreator creator;
                while (true)
                {
                    try
                    {
                        creator = (XlCreator) ExcelBandageBase.Resolve((object) this.wrappedObject.Creator);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && !((int) (retryCount -= 1U) == 0))
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return creator;
            }
        }

        /// <summary>
        /// Typed object, so the Resolve result is returned without a cast.
        /// </summary>
        public object Parent
        {
            get
            {
                uint retryCount = 10;
                object parent;
                while (true)
                {
                    try
                    {
                        parent = ExcelBandageBase.Resolve((object) this.wrappedObject.Parent);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && !((int) (retryCount -= 1U) == 0))
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return parent;
            }
        }

        /// <summary>
        /// Returned as whatever Resolve yields, with no cast, so the caller has to handle the
        /// runtime type itself.
        /// </summary>
        public object Color
        {
            get
            {
                uint retryCount = 10;
                object color;
                while (true)
                {
                    try
                    {
                        color = ExcelBandageBase.Resolve(this.wrappedObject.Color);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && !((int) (retryCount -= 1U) == 0))
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return color;
            }
            // Each setter gets a fresh budget of 10, independent of its getter. The assignment is
            // simply repeated on a matching failure.
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Color = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && !((int) (retryCount -= 1U) == 0))
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Same object-typed getter and setter pair as Color. Reads go through Resolve, and writes
        /// pass value to the wrapped object without Unwrap.
        /// </summary>
        public object ColorIndex
        {
            get
            {
                uint retryCount = 10;
                object colorIndex;
                while (true)
                {
                    try
                    {
                        colorIndex = ExcelBandageBase.Resolve(this.wrappedObject.ColorIndex);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && !((int) (retryCount -= 1U) == 0))
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return colorIndex;
            }
            // A non-matching COMException from the assignment is rethrown on the first attempt,
            // with no pause.
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.ColorIndex = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && !((int) (retryCount -= 1U) == 0))
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write like the colour properties; the getter's Resolve call sits inside the try, so
        /// a matching COMException it raises is retried as well.
        /// </summary>
        public object InvertIfNegative
        {
            get
            {
                uint retryCount = 10;
                object invertIfNegative;
                while (true)
                {
                    try
                    {
                        invertIfNegative = ExcelBandageBase.Resolve(this.wrappedObject.InvertIfNegative);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && !((int) (retryCount -= 1U) == 0))
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return invertIfNegative;
            }
            set
            {
                // Separate counter from the getter's, so a get followed by a set can take up to
                // twenty attempts in all.
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.InvertIfNegative = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && !((int) (retryCount -= 1U) == 0))
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Object-typed here, unlike the enum-typed pattern of a chart fill, so any value returned
        /// by Resolve reaches the caller uncast.
        /// </summary>
        public object Pattern
        {
            get
            {
                uint retryCount = 10;
                object pattern;
                while (true)
                {
                    try
                    {
                        pattern = ExcelBandageBase.Resolve(this.wrappedObject.Pattern);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && !((int) (retryCount -= 1U) == 0))
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return pattern;
            }
            set
            {
                // The assignment is retried with the same value object each time.
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.Pattern = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && !((int) (retryCount -= 1U) == 0))
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write pair following the Color sequence: get through Resolve, set with value as
        /// given.
        /// </summary>
        public object PatternColor
        {
            get
            {
                uint retryCount = 10;
                object patternColor;
                while (true)
                {
                    try
                    {
                        patternColor = ExcelBandageBase.Resolve(this.wrappedObject.PatternColor);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && !((int) (retryCount -= 1U) == 0))
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return patternColor;
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.PatternColor = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && !((int) (retryCount -= 1U) == 0))
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Same shape as ColorIndex; each get or set starts its own ten-attempt budget.
        /// </summary>
        public object PatternColorIndex
        {
            get
            {
                uint retryCount = 10;
                object patternColorIndex;
                while (true)
                {
                    try
                    {
                        patternColorIndex = ExcelBandageBase.Resolve(this.wrappedObject.PatternColorIndex);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && !((int) (retryCount -= 1U) == 0))
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return patternColorIndex;
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.PatternColorIndex = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && !((int) (retryCount -= 1U) == 0))
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Object-typed and read-write. Getter results come from Resolve, and setter values go
        /// through unchanged.
        /// </summary>
        public object ThemeColor
        {
            get
            {
                uint retryCount = 10;
                object themeColor;
                while (true)
                {
                    try
                    {
                        themeColor = ExcelBandageBase.Resolve(this.wrappedObject.ThemeColor);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && !((int) (retryCount -= 1U) == 0))
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return themeColor;
            }
            set
            {
                // Retries the assignment only for the matching COM error code, at most ten times.
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.ThemeColor = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && !((int) (retryCount -= 1U) == 0))
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-write; the getter returns the Resolve result with no cast.
        /// </summary>
        public object TintAndShade
        {
            get
            {
                uint retryCount = 10;
                object tintAndShade;
                while (true)
                {
                    try
                    {
                        tintAndShade = ExcelBandageBase.Resolve(this.wrappedObject.TintAndShade);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && !((int) (retryCount -= 1U) == 0))
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return tintAndShade;
            }
            set
            {
                // Same setter loop as the others; after the tenth matching failure, the
                // COMException propagates to the caller.
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.TintAndShade = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && !((int) (retryCount -= 1U) == 0))
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Pattern counterpart of ThemeColor, read and written the same way.
        /// </summary>
        public object PatternThemeColor
        {
            get
            {
                uint retryCount = 10;
                object patternThemeColor;
                while (true)
                {
                    try
                    {
                        patternThemeColor = ExcelBandageBase.Resolve(this.wrappedObject.PatternThemeColor);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && !((int) (retryCount -= 1U) == 0))
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return patternThemeColor;
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.PatternThemeColor = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && !((int) (retryCount -= 1U) == 0))
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Pattern counterpart of TintAndShade. Getter and setter each hold their own counter.
        /// </summary>
        public object PatternTintAndShade
        {
            get
            {
                uint retryCount = 10;
                object patternTintAndShade;
                while (true)
                {
                    try
                    {
                        patternTintAndShade = ExcelBandageBase.Resolve(this.wrappedObject.PatternTintAndShade);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && !((int) (retryCount -= 1U) == 0))
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return patternTintAndShade;
            }
            set
            {
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        this.wrappedObject.PatternTintAndShade = value;
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && !((int) (retryCount -= 1U) == 0))
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read-only, like Application, Creator and Parent. The Resolve result is returned uncast
        /// as an object.
        /// </summary>
        public object Gradient
        {
            get
            {
                uint retryCount = 10;
                object gradient;
                while (true)
                {
                    try
                    {
                        gradient = ExcelBandageBase.Resolve(this.wrappedObject.Gradient);
                    }
                    catch (COMException ex)
                    {
                        if (ex.ErrorCode == -2146777998 && !((int) (retryCount -= 1U) == 0))
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        throw;
                    }
                    break;
                }
                return gradient;
            }
        }
    }
}
