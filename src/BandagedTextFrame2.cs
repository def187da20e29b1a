/*
 * Wraps an Excel TextFrame2 COM object so that a call failing with one specific COM error code is
 * retried rather than failing at once. DeleteText and each interface property forward to the
 * wrapped object inside the same loop, which allows up to ten attempts with a 50 ms sleep between
 * them and rethrows the last failure unchanged. Getters pass the value they read through the base
 * class's Resolve before casting it to the interface's type. Setters and DeleteText hand their
 * values straight to the wrapped object. WrappedObject must be assigned before any other member is
 * used, because every member reads the stored object.
 */
using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;
using TextFrame2 = Microsoft.Office.Interop.Excel.TextFrame2;
using ThreeDFormat = Microsoft.Office.Interop.Excel.ThreeDFormat;

namespace ExcelBandage
{
    /// <summary>
    /// Implements TextFrame2 itself, so an instance can go wherever Excel's interface is expected
    /// and calls still pass through the retry loops. ExcelBandageBase supplies Resolve and Unwrap.
    /// </summary>
    public class BandagedTextFrame2 : ExcelBandageBase, TextFrame2
    {
        /// <summary>
        /// The single COM object that every member forwards to. It stays null until WrappedObject
        /// is set, and any member called before then throws NullReferenceException.
        /// </summary>
        private TextFrame2 wrappedObject;

        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The cast makes a value that is not a TextFrame2 fail here with InvalidCastException
            // instead of on first use. A null value passes the cast and is stored.
            set { this.wrappedObject = (TextFrame2)value; }
        }

        /// <summary>
        /// The argument goes through Unwrap before it is handed to the wrapped object's Equals.
        /// GetHashCode below also comes from the wrapped object, so the two agree about which
        /// instances are equal.
        /// </summary>
        public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));
        public override int GetHashCode() => wrappedObject.GetHashCode();

        public void DeleteText()
        {
            // Trace of the counter: i starts at 10 and drops by one on each matching failure.
            // Failures one to nine leave i at 9 down to 1 and sleep 50 ms each, and the tenth
            // failure brings i to 0 and is rethrown. That gives at most ten calls and 450 ms of
            // sleep. Because i reaches 0 only in the rethrow branch, the unsigned counter never
            // wraps.
            for (uint i = 10; ; )
            {
                try
                {
                    wrappedObject.DeleteText();
                    // The loop is left only after DeleteText returns without an exception, and
                    // nothing is returned to the caller.
                    break;
                }
                catch (COMException ex) when (ex.ErrorCode == -2146777998)
                {
                    // The when filter lets only a COMException with this exact ErrorCode reach
                    // here. Any other exception, COM or not, leaves the method on the first
                    // attempt without a sleep.
                    if (--i == 0)
                    {
                        // A bare throw rethrows the original COMException with its stack trace
                        // intact, so callers see Excel's own error after the last attempt.
                        throw;
                    }
                    // Sleep blocks the calling thread. A caller on a UI thread is therefore frozen
                    // for up to 450 ms when all attempts fail.
                    Thread.Sleep(50);
                    continue;
                }
            }
        }

        public object Application
        {
            get
            {
                for (uint i = 10; ; )
                {
                    try
                    {
                        // The value read from Excel goes through Resolve before it is returned.
                        // Returning from inside try ends the loop on the first success, so no
                        // break is needed.
                        return Resolve(wrappedObject.Application);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (--i == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }

        public int Creator
        {
            get
            {
                for (uint i = 10; ; )
                {
                    try
                    {
                        // The result of Resolve is cast to int after the COM call. If that cast
                        // throws, the exception falls outside the filter and propagates without a
                        // retry.
                        return (int)Resolve(wrappedObject.Creator);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (--i == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// Parent, like Application and Creator, has only a getter here, so only reads are retried
        /// for these three.
        /// </summary>
        public object Parent
        {
            get
            {
                for (uint i = 10; ; )
                {
                    try
                    {
                        return Resolve(wrappedObject.Parent);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (--i == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// Each margin property pairs a retrying getter with a retrying setter. Reading a margin
        /// and writing it back is two separate retry sequences, and either one can exhaust its ten
        /// attempts on its own.
        /// </summary>
        public float MarginBottom
        {
            get
            {
                for (uint i = 10; ; )
                {
                    try
                    {
                        return (float)Resolve(wrappedObject.MarginBottom);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (--i == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }

            set
            {
                for (uint i = 10; ; )
                {
                    try
                    {
                        // The assignment skips Resolve, so the float reaches the wrapped object
                        // exactly as the caller passed it.
                        wrappedObject.MarginBottom = value;
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (--i == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// The code is the same as MarginBottom, only a different member of the wrapped object is
        /// read and written.
        /// </summary>
        public float MarginLeft
        {
            get
            {
                for (uint i = 10; ; )
                {
                    try
                    {
                        return (float)Resolve(wrappedObject.MarginLeft);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (--i == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }

            set
            {
                for (uint i = 10; ; )
                {
                    try
                    {
                        wrappedObject.MarginLeft = value;
                        // The loop ends after the first assignment that does not throw. Further
                        // attempts happen only after a matching failure, so a write that succeeded
                        // is never repeated.
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (--i == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }

        public float MarginRight
        {
            get
            {
                for (uint i = 10; ; )
                {
                    try
                    {
                        return (float)Resolve(wrappedObject.MarginRight);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (--i == 0)
                        {
                            throw;
                        }
                        // The 50 ms pause comes before the next read attempt. It is skipped on the
                        // final failure, which is rethrown at once.
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }

            set
            {
                for (uint i = 10; ; )
                {
                    try
                    {
                        wrappedObject.MarginRight = value;
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (--i == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// The getter and the setter each declare their own i. Ten failed reads therefore do not
        /// use up the attempts left for a later write.
        /// </summary>
        public float MarginTop
        {
            get
            {
                for (uint i = 10; ; )
                {
                    try
                    {
                        return (float)Resolve(wrappedObject.MarginTop);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (--i == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }

            set
            {
                for (uint i = 10; ; )
                {
                    try
                    {
                        wrappedObject.MarginTop = value;
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (--i == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }

        public MsoTextOrientation Orientation
        {
            get
            {
                for (uint i = 10; ; )
                {
                    try
                    {
                        // The result of Resolve is cast to the MsoTextOrientation enum. An enum
                        // cast does not check that the number is a defined member, so an undefined
                        // value would pass through unchanged.
                        return (MsoTextOrientation)Resolve(wrappedObject.Orientation);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (--i == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }

            set
            {
                for (uint i = 10; ; )
                {
                    try
                    {
                        // The wrapper passes any MsoTextOrientation the caller supplies without
                        // checking it, which leaves range checking to the wrapped object.
                        wrappedObject.Orientation = value;
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (--i == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// In this and every other loop, i counts the attempts remaining, not the attempts made, so
        /// 10 is the total allowed per call.
        /// </summary>
        public MsoHorizontalAnchor HorizontalAnchor
        {
            get
            {
                for (uint i = 10; ; )
                {
                    try
                    {
                        return (MsoHorizontalAnchor)Resolve(wrappedObject.HorizontalAnchor);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (--i == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }

            set
            {
                for (uint i = 10; ; )
                {
                    try
                    {
                        // Only a COMException with the filtered code is retried. An exception
                        // raised for a rejected anchor value with another code surfaces on the
                        // first attempt.
                        wrappedObject.HorizontalAnchor = value;
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (--i == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// The same get and set retry pair as HorizontalAnchor, applied to the vertical anchor
        /// member.
        /// </summary>
        public MsoVerticalAnchor VerticalAnchor
        {
            get
            {
                for (uint i = 10; ; )
                {
                    try
                    {
                        return (MsoVerticalAnchor)Resolve(wrappedObject.VerticalAnchor);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (--i == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }

            set
            {
                for (uint i = 10; ; )
                {
                    try
                    {
                        wrappedObject.VerticalAnchor = value;
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (--i == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// PathFormat and WarpFormat below follow the same pattern of an enum getter cast after
        /// Resolve and a direct setter.
        /// </summary>
        public MsoPathFormat PathFormat
        {
            get
            {
                for (uint i = 10; ; )
                {
                    try
                    {
                        return (MsoPathFormat)Resolve(wrappedObject.PathFormat);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (--i == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }

            set
            {
                for (uint i = 10; ; )
                {
                    try
                    {
                        wrappedObject.PathFormat = value;
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (--i == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }

        public MsoWarpFormat WarpFormat
        {
            get
            {
                for (uint i = 10; ; )
                {
                    try
                    {
                        // The cast to MsoWarpFormat, like the other enum casts, does not validate
                        // the value after Resolve.
                        return (MsoWarpFormat)Resolve(wrappedObject.WarpFormat);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (--i == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }

            set
            {
                for (uint i = 10; ; )
                {
                    try
                    {
                        wrappedObject.WarpFormat = value;
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (--i == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// The name, with its lower-case f, has to match the interface member exactly for this
        /// public property to implement it.
        /// </summary>
        public MsoPresetTextEffect WordArtformat
        {
            get
            {
                for (uint i = 10; ; )
                {
                    try
                    {
                        return (MsoPresetTextEffect)Resolve(wrappedObject.WordArtformat);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (--i == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }

            set
            {
                for (uint i = 10; ; )
                {
                    try
                    {
                        wrappedObject.WordArtformat = value;
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (--i == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// MsoTriState values take the same Resolve-and-cast path as the other enums, and the
        /// setter accepts any MsoTriState the caller passes.
        /// </summary>
        public MsoTriState WordWrap
        {
            get
            {
                for (uint i = 10; ; )
                {
                    try
                    {
                        return (MsoTriState)Resolve(wrappedObject.WordWrap);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (--i == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }

            set
            {
                for (uint i = 10; ; )
                {
                    try
                    {
                        wrappedObject.WordWrap = value;
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (--i == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// Reads and writes of AutoSize each get their own ten-attempt budget, as with every
        /// settable property in this class.
        /// </summary>
        public MsoAutoSize AutoSize
        {
            get
            {
                for (uint i = 10; ; )
                {
                    try
                    {
                        return (MsoAutoSize)Resolve(wrappedObject.AutoSize);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (--i == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }

            set
            {
                for (uint i = 10; ; )
                {
                    try
                    {
                        wrappedObject.AutoSize = value;
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (--i == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// ThreeD has no setter, so only fetching the nested object is retried.
        /// </summary>
        public ThreeDFormat ThreeD
        {
            get
            {
                for (uint i = 10; ; )
                {
                    try
                    {
                        // The retry covers only obtaining the ThreeDFormat. Calls made later on
                        // the returned object run outside this loop.
                        return (ThreeDFormat)Resolve(wrappedObject.ThreeD);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (--i == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// HasText is read-only here. Its MsoTriState is fetched with retries, but it is not
        /// cached, so each read makes a fresh COM call.
        /// </summary>
        public MsoTriState HasText
        {
            get
            {
                for (uint i = 10; ; )
                {
                    try
                    {
                        return (MsoTriState)Resolve(wrappedObject.HasText);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (--i == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }

        public TextRange2 TextRange
        {
            get
            {
                for (uint i = 10; ; )
                {
                    try
                    {
                        // Each read of TextRange fetches a new result through Resolve inside the
                        // loop. Callers that need it repeatedly can keep the returned reference
                        // instead of calling this getter again.
                        return (TextRange2)Resolve(wrappedObject.TextRange);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (--i == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// Column and Ruler below are read-only nested objects handled like TextRange, retried only
        /// while they are being obtained.
        /// </summary>
        public TextColumn2 Column
        {
            get
            {
                for (uint i = 10; ; )
                {
                    try
                    {
                        return (TextColumn2)Resolve(wrappedObject.Column);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (--i == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }

        public Ruler2 Ruler
        {
            get
            {
                for (uint i = 10; ; )
                {
                    try
                    {
                        // The cast to Ruler2 happens after Resolve. A cast failure is not a
                        // COMException and is not retried.
                        return (Ruler2)Resolve(wrappedObject.Ruler);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (--i == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// NoTextRotation is the last settable member and follows the same read and write loops as
        /// the other MsoTriState properties.
        /// </summary>
        public MsoTriState NoTextRotation
        {
            get
            {
                for (uint i = 10; ; )
                {
                    try
                    {
                        return (MsoTriState)Resolve(wrappedObject.NoTextRotation);
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (--i == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }

            set
            {
                for (uint i = 10; ; )
                {
                    try
                    {
                        // The value is written as given, and break stops the loop on the first
                        // success. A matching failure on the tenth attempt is rethrown to the
                        // caller.
                        wrappedObject.NoTextRotation = value;
                        break;
                    }
                    catch (COMException ex) when (ex.ErrorCode == -2146777998)
                    {
                        if (--i == 0)
                        {
                            throw;
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                }
            }
        }
    }
}
