/*
 * Wraps an Excel chart fill format so that each of its interface members is retried when the COM
 * server raises one particular error code. The wrapper implements ChartFillFormat itself, so
 * callers can use it in place of the original. The wrapped object is held in one field, which is
 * set through the WrappedObject property inherited from ExcelBandageBase, and every member
 * forwards to it. Arguments of the fill methods pass through the base class's Unwrap first, and
 * each property result passes through Resolve before it is returned. Every forwarded member runs
 * the same loop: at most ten attempts with a 50 ms sleep between them, and any other exception
 * escapes on the first failure.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    /// <summary>
    /// Holds no state beyond the wrapped reference, so equality, hashing and every interface member
    /// depend only on which Excel object has been assigned through WrappedObject.
    /// </summary>
    public class BandagedChartFillFormat : ExcelBandageBase, ChartFillFormat
    {
        /// <summary>
        /// Starts as null, and nothing in this class assigns it except the WrappedObject setter.
        /// Until that setter runs, Equals, GetHashCode and every interface member dereference null
        /// and throw NullReferenceException, so it must be set before any other use.
        /// </summary>
        ChartFillFormat wrappedObject = default(ChartFillFormat);

        public override object WrappedObject
        {
            get { return wrappedObject; }
            // The setter narrows the base class's object-typed value to ChartFillFormat. An object
            // that does not implement that interface throws InvalidCastException here, while null
            // passes the cast and leaves the wrapper empty.
            set { wrappedObject = (ChartFillFormat)value; }
        }

        /// <summary>
        /// Equality belongs to the wrapped object: obj goes through Unwrap and then to the wrapped
        /// object's own Equals, so this wrapper adds no identity of its own.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedObject.Equals(Unwrap(obj));
        }

        /// <summary>
        /// Delegates to the wrapped object so that hashing stays consistent with Equals above,
        /// because both are decided by the same underlying reference.
        /// </summary>
        public override int GetHashCode()
        {
            return wrappedObject.GetHashCode();
        }

        #region ChartFillFormat Members

        /// <summary>
        /// Each argument is reassigned from Unwrap and cast back to its declared type once, before
        /// the loop, so every retry sends exactly the same three values.
        /// </summary>
        public void OneColorGradient(MsoGradientStyle Style, int Variant, float Degree)
        {
            Style = (MsoGradientStyle)Unwrap(Style);
            Variant = (int)Unwrap(Variant);
            Degree = (float)Unwrap(Degree);

            // The pre-decrement below runs once per matching failure. Failures one through nine
            // leave nine down to one and retry, and the tenth leaves zero and rethrows. That gives
            // at most ten calls and nine 50 ms sleeps, about 450 ms of waiting. The counter is
            // unsigned, but it never drops below zero, because the throw comes first.
            uint remainingRetries = 10;
            while (true)
            {
                try
                {
                    // Returns on the first call that does not throw. Exceptions that are not
                    // COMException are not caught and leave at once, without any retry.
                    wrappedObject.OneColorGradient(Style, Variant, Degree);
                    return;
                }
                catch (COMException e)
                {
                    // Only this one error code is retried. Any other COMException skips both ifs
                    // and reaches the rethrow on its first occurrence.
                    if (e.ErrorCode == -2146777998)
                        if (--remainingRetries > 0)
                        {
                            // Blocks the calling thread between attempts, so a call that keeps
                            // failing with this code holds its caller for roughly half a second in
                            // total.
                            Thread.Sleep(50);
                            continue;
                        }

                    // A bare throw keeps the original stack trace and error code, so callers see
                    // the COMException raised on the last attempt, not a new one.
                    throw;
                }
            }
        }

        /// <summary>
        /// This is the two-colour version of the same pattern. Style and Variant are unwrapped
        /// once, outside the loop, so a retry never calls Unwrap again.
        /// </summary>
        public void TwoColorGradient(MsoGradientStyle Style, int Variant)
        {
            Style = (MsoGradientStyle)Unwrap(Style);
            Variant = (int)Unwrap(Variant);

            uint remainingRetries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.TwoColorGradient(Style, Variant);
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

        /// <summary>
        /// Sets a built-in texture. The single enum argument goes through Unwrap like the others,
        /// and then the call is retried under the same ten-attempt rule.
        /// </summary>
        public void PresetTextured(MsoPresetTexture PresetTexture)
        {
            PresetTexture = (MsoPresetTexture)Unwrap(PresetTexture);

            uint remainingRetries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.PresetTextured(PresetTexture);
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

        /// <summary>
        /// Takes no arguments, so nothing is unwrapped, and only the retry loop stands between the
        /// caller and the wrapped call.
        /// </summary>
        public void Solid()
        {
            uint remainingRetries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Solid();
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

        /// <summary>
        /// The parameter name Pattern hides the class's Pattern property inside this method, so the
        /// reassignment below changes only the local argument.
        /// </summary>
        public void Patterned(MsoPatternType Pattern)
        {
            Pattern = (MsoPatternType)Unwrap(Pattern);

            uint remainingRetries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.Patterned(Pattern);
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

        /// <summary>
        /// All four arguments are typed object, so after Unwrap they are forwarded without any
        /// cast. The wrapped object alone decides which values it accepts.
        /// </summary>
        public void UserPicture(object PictureFile, object PictureFormat, object PictureStackUnit, object PicturePlacement)
        {
            PictureFile = Unwrap(PictureFile);
            PictureFormat = Unwrap(PictureFormat);
            PictureStackUnit = Unwrap(PictureStackUnit);
            PicturePlacement = Unwrap(PicturePlacement);

            uint remainingRetries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.UserPicture(PictureFile, PictureFormat, PictureStackUnit, PicturePlacement);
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

        /// <summary>
        /// The texture path is reassigned from Unwrap before the loop. Any error the wrapped call
        /// raises is retried only when it carries the matching code; every other error is rethrown
        /// on the first attempt.
        /// </summary>
        public void UserTextured(string TextureFile)
        {
            TextureFile = (string)Unwrap(TextureFile);

            uint remainingRetries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.UserTextured(TextureFile);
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

        /// <summary>
        /// All three arguments are unwrapped once before the loop and then forwarded together on
        /// every attempt.
        /// </summary>
        public void PresetGradient(MsoGradientStyle Style, int Variant, MsoPresetGradientType PresetGradientType)
        {
            Style = (MsoGradientStyle)Unwrap(Style);
            Variant = (int)Unwrap(Variant);
            PresetGradientType = (MsoPresetGradientType)Unwrap(PresetGradientType);

            uint remainingRetries = 10;
            while (true)
            {
                try
                {
                    wrappedObject.PresetGradient(Style, Variant, PresetGradientType);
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

        /// <summary>
        /// Property getters use the same loop. The result of each successful read passes through
        /// Resolve and is cast to the interface's declared type before it is returned.
        /// </summary>
        public global::Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        // If the read throws, Resolve is never reached. A successful return leaves
                        // both the try block and the loop in one step.
                        return (global::Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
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

        public XlCreator Creator
        {
            get
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        return (global::Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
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
        /// The declared type is object, so the cast performs no type check, and callers get exactly
        /// what Resolve hands back.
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
        /// BackColor and ForeColor return colour-format objects. Callers receive Resolve's result,
        /// not the wrapped object's value directly.
        /// </summary>
        public ChartColorFormat BackColor
        {
            get
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        return (global::Microsoft.Office.Interop.Excel.ChartColorFormat)Resolve(wrappedObject.BackColor);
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

        public ChartColorFormat ForeColor
        {
            get
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        return (global::Microsoft.Office.Interop.Excel.ChartColorFormat)Resolve(wrappedObject.ForeColor);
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

        public MsoGradientColorType GradientColorType
        {
            get
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        return (global::Microsoft.Office.Core.MsoGradientColorType)Resolve(wrappedObject.GradientColorType);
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
        /// Even value-type results such as this float go through Resolve before the cast, in the
        /// same way as the object-typed ones.
        /// </summary>
        public float GradientDegree
        {
            get
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        return (float)Resolve(wrappedObject.GradientDegree);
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

        public MsoGradientStyle GradientStyle
        {
            get
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        return (global::Microsoft.Office.Core.MsoGradientStyle)Resolve(wrappedObject.GradientStyle);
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
        /// The read is retried as a whole, so a value returned after a retry comes from a fresh
        /// read of the wrapped object.
        /// </summary>
        public int GradientVariant
        {
            get
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        return (int)Resolve(wrappedObject.GradientVariant);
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

        public MsoPatternType Pattern
        {
            get
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        return (global::Microsoft.Office.Core.MsoPatternType)Resolve(wrappedObject.Pattern);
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

        public MsoPresetGradientType PresetGradientType
        {
            get
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        return (global::Microsoft.Office.Core.MsoPresetGradientType)Resolve(wrappedObject.PresetGradientType);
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

        public MsoPresetTexture PresetTexture
        {
            get
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        return (global::Microsoft.Office.Core.MsoPresetTexture)Resolve(wrappedObject.PresetTexture);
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
        /// Casting Resolve's result to string lets a null result through unchanged.
        /// </summary>
        public string TextureName
        {
            get
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        return (string)Resolve(wrappedObject.TextureName);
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

        public MsoTextureType TextureType
        {
            get
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        return (global::Microsoft.Office.Core.MsoTextureType)Resolve(wrappedObject.TextureType);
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

        public MsoFillType Type
        {
            get
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        return (global::Microsoft.Office.Core.MsoFillType)Resolve(wrappedObject.Type);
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
        /// Visible is the only member of this class with a setter, and its writes retry exactly as
        /// its reads do.
        /// </summary>
        public MsoTriState Visible
        {
            get
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        return (global::Microsoft.Office.Core.MsoTriState)Resolve(wrappedObject.Visible);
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

            // The incoming value is already an MsoTriState, so the cast adds no check. The value
            // is assigned as given, without Unwrap or Resolve.
            set
            {
                uint remainingRetries = 10;
                while (true)
                {
                    try
                    {
                        wrappedObject.Visible = (global::Microsoft.Office.Core.MsoTriState)value;
                        // Without this return, the while (true) loop would repeat the successful
                        // assignment until a failure ended it.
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

                        // After ten attempts that fail with the matching code, or one failure with
                        // any other code, the last COMException reaches the caller unchanged.
                        throw;
                    }
                }
            }
        }
        #endregion
    }
}
