/*
 * Wraps an Excel Interior so that each of its properties is retried when the COM server raises one
 * particular error code, while the wrapper itself implements Interior and can stand in for the
 * original. It follows the same arrangement as the chart fill wrapper. One field holds the wrapped
 * object and is set through the inherited WrappedObject property. Equals and GetHashCode defer to
 * that object, and every property getter passes its result through the base class's Resolve. Most
 * properties here are object-typed and read-write. Their setters forward the value as given,
 * inside the same ten-attempt loop with 50 ms sleeps, and any other exception leaves on the first
 * failure.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    /// <summary>
    /// Holds only the wrapped reference, so equality and hashing follow whichever Interior has been
    /// assigned through WrappedObject.
    /// </summary>
    public class BandagedInterior : ExcelBandageBase, Interior
    {
        /// <summary>
        /// Null until WrappedObject is set, and every member dereferences it without a check, so it
        /// must be assigned before any other member is used.
        /// </summary>
        Interior wrappedObject = default(Interior);

        public override object WrappedObject
        {
            get { return wrappedObject; }
            // Narrows the assigned value to Interior. A value of another type throws
            // InvalidCastException, while null is accepted and leaves the wrapper empty.
            set { wrappedObject = (Interior)value; }
        }

        public override bool Equals(object obj)
        {
            // obj passes through Unwrap before the comparison, so the outcome is decided entirely
            // by the wrapped Interior's Equals.
            return wrappedObject.Equals(Unwrap(obj));
        }

        public override int GetHashCode()
        {
            // Kept consistent with Equals by delegating to the same wrapped reference.
            return wrappedObject.GetHashCode();
        }

        #region Interior Members

        /// <summary>
        /// The property shares its name with its type. Through the using directive, the type name
        /// here resolves to Excel's Application interface.
        /// </summary>
        public Application Application
        {
            get
            {
                // Counts down once per matching failure: failures one to nine retry after a 50 ms
                // sleep, and the tenth brings the count to zero and rethrows, so at most ten reads
                // are made.
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        return (Application)Resolve(wrappedObject.Application);
                    }
                    catch (COMException e)
                    {
                        // Any COMException with another code, and any exception of another type,
                        // skips the retry and propagates on its first occurrence.
                        if (e.ErrorCode == -2146777998)
                            if (--remainingRetries > 0)
                            {
                                Thread.Sleep(50);
                                continue;
                            }

                        // A bare throw preserves the original COMException and its stack trace for
                        // the caller.
                        throw;
                    }
                }
            }
        }

        public XlCreator Creator
        {
            get
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        return (XlCreator)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                            if (--remainingRetries > 0)
                            {
                                Thread.Sleep(50);
                                continue;
                            }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only and typed object, so the cast adds no check on what Resolve returns.
        /// </summary>
        public object Parent
        {
            get
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        return (object)Resolve(wrappedObject.Parent);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                            if (--remainingRetries > 0)
                            {
                                Thread.Sleep(50);
                                continue;
                            }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Color is typed object, so the getter returns whatever Resolve yields and the setter
        /// accepts any value. Values the wrapped object cannot use are rejected by that object, not
        /// by this code.
        /// </summary>
        public object Color
        {
            get
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        return (object)Resolve(wrappedObject.Color);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                            if (--remainingRetries > 0)
                            {
                                Thread.Sleep(50);
                                continue;
                            }

                        throw;
                    }
                }
            }

            // Writes retry like reads: the same value is assigned up to ten times, with 50 ms
            // between attempts, but only while the failure carries the matching code.
            set
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // The object cast is an identity cast. The value is passed to the wrapped
                        // object as given, without going through Unwrap.
                        wrappedObject.Color = (object)value;
                        // Leaves the loop after the first assignment that does not throw. Without
                        // this return, the while (true) loop would repeat the write.
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                            if (--remainingRetries > 0)
                            {
                                Thread.Sleep(50);
                                continue;
                            }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Same read-write pattern as Color. The getter and setter each keep their own counter, so
        /// a read and a write never share retry attempts.
        /// </summary>
        public object ColorIndex
        {
            get
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        return (object)Resolve(wrappedObject.ColorIndex);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                            if (--remainingRetries > 0)
                            {
                                Thread.Sleep(50);
                                continue;
                            }

                        throw;
                    }
                }
            }

            set
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ColorIndex = (object)value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                            if (--remainingRetries > 0)
                            {
                                Thread.Sleep(50);
                                continue;
                            }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Typed object like the other fill properties, so both directions carry values without any
        /// conversion in this class.
        /// </summary>
        public object InvertIfNegative
        {
            get
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        return (object)Resolve(wrappedObject.InvertIfNegative);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                            if (--remainingRetries > 0)
                            {
                                Thread.Sleep(50);
                                continue;
                            }

                        throw;
                    }
                }
            }

            set
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.InvertIfNegative = (object)value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                            if (--remainingRetries > 0)
                            {
                                Thread.Sleep(50);
                                continue;
                            }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Pattern is object-typed here, unlike the enum-typed Pattern on the chart fill wrapper,
        /// so no enum cast happens in either direction.
        /// </summary>
        public object Pattern
        {
            get
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        return (object)Resolve(wrappedObject.Pattern);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                            if (--remainingRetries > 0)
                            {
                                Thread.Sleep(50);
                                continue;
                            }

                        throw;
                    }
                }
            }

            set
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // Assigns the value untouched, and a rejected write is retried only for
                        // the one matching error code.
                        wrappedObject.Pattern = (object)value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                            if (--remainingRetries > 0)
                            {
                                Thread.Sleep(50);
                                continue;
                            }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// The pattern colour follows the same get/set retry rules as Color.
        /// </summary>
        public object PatternColor
        {
            get
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        return (object)Resolve(wrappedObject.PatternColor);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                            if (--remainingRetries > 0)
                            {
                                Thread.Sleep(50);
                                continue;
                            }

                        throw;
                    }
                }
            }

            set
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.PatternColor = (object)value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                            if (--remainingRetries > 0)
                            {
                                Thread.Sleep(50);
                                continue;
                            }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Each accessor starts its own loop from ten, so a failed getter leaves no effect on a
        /// later setter call.
        /// </summary>
        public object PatternColorIndex
        {
            get
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        return (object)Resolve(wrappedObject.PatternColorIndex);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                            if (--remainingRetries > 0)
                            {
                                Thread.Sleep(50);
                                continue;
                            }

                        throw;
                    }
                }
            }

            set
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.PatternColorIndex = (object)value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                            if (--remainingRetries > 0)
                            {
                                Thread.Sleep(50);
                                continue;
                            }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Reads and writes of the theme colour go through the same loop. The read result passes
        /// through Resolve, and the written value goes straight to the wrapped object.
        /// </summary>
        public object ThemeColor
        {
            get
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        return (object)Resolve(wrappedObject.ThemeColor);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                            if (--remainingRetries > 0)
                            {
                                Thread.Sleep(50);
                                continue;
                            }

                        throw;
                    }
                }
            }

            set
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.ThemeColor = (object)value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                            if (--remainingRetries > 0)
                            {
                                Thread.Sleep(50);
                                continue;
                            }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Typed object, so the getter returns Resolve's result and the setter forwards the value
        /// unchanged. Any rejection of the written value comes from the wrapped object.
        /// </summary>
        public object TintAndShade
        {
            get
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        return (object)Resolve(wrappedObject.TintAndShade);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                            if (--remainingRetries > 0)
                            {
                                Thread.Sleep(50);
                                continue;
                            }

                        throw;
                    }
                }
            }

            set
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.TintAndShade = (object)value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                            if (--remainingRetries > 0)
                            {
                                Thread.Sleep(50);
                                continue;
                            }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as ThemeColor, applied to the pattern's theme colour.
        /// </summary>
        public object PatternThemeColor
        {
            get
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        return (object)Resolve(wrappedObject.PatternThemeColor);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                            if (--remainingRetries > 0)
                            {
                                Thread.Sleep(50);
                                continue;
                            }

                        throw;
                    }
                }
            }

            set
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.PatternThemeColor = (object)value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                            if (--remainingRetries > 0)
                            {
                                Thread.Sleep(50);
                                continue;
                            }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// The last read-write property in this class, with the same ten-attempt loop on both
        /// accessors.
        /// </summary>
        public object PatternTintAndShade
        {
            get
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        return (object)Resolve(wrappedObject.PatternTintAndShade);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                            if (--remainingRetries > 0)
                            {
                                Thread.Sleep(50);
                                continue;
                            }

                        throw;
                    }
                }
            }

            set
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.PatternTintAndShade = (object)value;
                        return;
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                            if (--remainingRetries > 0)
                            {
                                Thread.Sleep(50);
                                continue;
                            }

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Gradient, like Parent, is read-only. Its result is returned only after passing through
        /// Resolve.
        /// </summary>
        public object Gradient
        {
            get
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        return (object)Resolve(wrappedObject.Gradient);
                    }
                    catch (COMException e)
                    {
                        if (e.ErrorCode == -2146777998)
                            if (--remainingRetries > 0)
                            {
                                Thread.Sleep(50);
                                continue;
                            }

                        // Once the attempts are used up, or on any non-matching COMException, the
                        // exception from the final read reaches the caller unchanged.
                        throw;
                    }
                }
            }
        }

        #endregion

    }
}
