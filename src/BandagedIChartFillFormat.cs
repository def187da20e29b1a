/*
 * Wraps an Excel chart fill-format COM object and forwards each interface method, property getter
 * and the Visible setter to it through one retry loop. A call that throws a COMException with
 * error code -2146777998 is retried after a 50 ms sleep, up to ten attempts in all, and then the
 * exception is rethrown. Method arguments go through ExcelBandageBase.Unwrap and are cast back to
 * their parameter types before the call. Values read from the wrapped object go through
 * ExcelBandageBase.Resolve and are cast to the declared property type. The target is assigned
 * through WrappedObject, which has to happen before any other member is used.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    /// <summary>
    /// Implements the interop interface itself, so an instance can stand wherever an
    /// IChartFillFormat is expected; apart from the one field below it keeps no data of its own.
    /// </summary>
    public class BandagedIChartFillFormat : ExcelBandageBase, Microsoft.Office.Interop.Excel.IChartFillFormat
    {
        /// <summary>
        /// The only state: the COM object every member forwards to. It is null until WrappedObject
        /// is assigned, and no member checks for null, so any call before that throws
        /// NullReferenceException.
        /// </summary>
        private Microsoft.Office.Interop.Excel.IChartFillFormat wrappedObject;

        /// <summary>
        /// Exposes the target as a plain object to the base class. The setter's cast accepts null
        /// but throws InvalidCastException for a non-null value that does not implement
        /// IChartFillFormat.
        /// </summary>
        public override object WrappedObject
        {
            get
            {
                return (object) this.wrappedObject;
            }
            set
            {
                this.wrappedObject = (Microsoft.Office.Interop.Excel.IChartFillFormat) value;
            }
        }

        /// <summary>
        /// Compares the wrapped object with the Unwrap result of the argument, not with the
        /// argument itself, so the wrapped object's own Equals decides the outcome.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
        }

        /// <summary>
        /// Taken from the same wrapped object that Equals compares against, so hashing stays
        /// consistent with equality.
        /// </summary>
        public override int GetHashCode()
        {
            return this.wrappedObject.GetHashCode();
        }

        /// <summary>
        /// Each argument is boxed, passed through Unwrap and unboxed back to its parameter type.
        /// The unboxing throws InvalidCastException, before the wrapped object is reached, if
        /// Unwrap returns a value of an incompatible type.
        /// </summary>
        public void OneColorGradient(MsoGradientStyle Style, int Variant, float Degree)
        {
            Style = (MsoGradientStyle) ExcelBandageBase.Unwrap((object) Style);
            Variant = (int) ExcelBandageBase.Unwrap((object) Variant);
            Degree = (float) ExcelBandageBase.Unwrap((object) Degree);
            // This is a budget of attempts, not of extra retries. With 10, the call runs at most
            // 10 times with 9 pauses of 50 ms between them, about 450 ms of waiting before the
            // exception is rethrown.
            uint retryCount = 10;
            // The loop has two exits: the break after a call that did not throw, and the rethrow
            // in the handler. The continue re-runs the call with the same already-unwrapped
            // arguments.
            while (true)
            {
                try
                {
                    this.wrappedObject.OneColorGradient(Style, Variant, Degree);
                }
                catch (COMException ex)
                {
                    // The && short-circuits, so the counter only drops for the matching error code
                    // and any other COMException is rethrown at once. Trace: failure 1 leaves 9
                    // and retries, failure 9 leaves 1 and retries, failure 10 leaves 0 and
                    // rethrows. Because the check stops at 0, the unsigned counter never wraps
                    // around.
                    if (ex.ErrorCode == -2146777998 && !((int) (retryCount -= 1U) == 0))
                    {
                        // Blocks the calling thread for a fixed 50 ms; the pause does not grow
                        // between attempts.
                        Thread.Sleep(50);
                        continue;
                    }
                    // A bare throw keeps the original stack trace. Exceptions other than
                    // COMException are not caught at all and escape on the first attempt.
                    throw;
                }
                // Reached only when the wrapped call returned without throwing.
                break;
            }
        }

        /// <summary>
        /// Same unwrap-then-retry sequence as OneColorGradient, with two arguments. Both are
        /// unwrapped once, before the loop, and reused on every attempt.
        /// </summary>
        public void TwoColorGradient(MsoGradientStyle Style, int Variant)
        {
            Style = (MsoGradientStyle) ExcelBandageBase.Unwrap((object) Style);
            Variant = (int) ExcelBandageBase.Unwrap((object) Variant);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.TwoColorGradient(Style, Variant);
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

        /// <summary>
        /// Single-argument form of the pattern. The texture value is unwrapped once and passed
        /// unchanged on each retry.
        /// </summary>
        public void PresetTextured(MsoPresetTexture PresetTexture)
        {
            PresetTexture = (MsoPresetTexture) ExcelBandageBase.Unwrap((object) PresetTexture);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.PresetTextured(PresetTexture);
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

        /// <summary>
        /// Has no arguments, so nothing is unwrapped and only the retry loop remains.
        /// </summary>
        public void Solid()
        {
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.Solid();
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

        public void Patterned(MsoPatternType Pattern)
        {
            // The pattern value is unwrapped before the loop, so a retry does not call Unwrap
            // again.
            Pattern = (MsoPatternType) ExcelBandageBase.Unwrap((object) Pattern);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.Patterned(Pattern);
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

        /// <summary>
        /// All four parameters are typed object, so each Unwrap result is passed on without a cast
        /// and this method cannot fail with InvalidCastException before the call.
        /// </summary>
        public void UserPicture(object PictureFile, object PictureFormat, object PictureStackUnit, object PicturePlacement)
        {
            PictureFile = ExcelBandageBase.Unwrap(PictureFile);
            PictureFormat = ExcelBandageBase.Unwrap(PictureFormat);
            PictureStackUnit = ExcelBandageBase.Unwrap(PictureStackUnit);
            PicturePlacement = ExcelBandageBase.Unwrap(PicturePlacement);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.UserPicture(PictureFile, PictureFormat, PictureStackUnit, PicturePlacement);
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

        /// <summary>
        /// The cast back to string is a reference conversion. A null from Unwrap passes through,
        /// and any non-string result throws InvalidCastException.
        /// </summary>
        public void UserTextured(string TextureFile)
        {
            TextureFile = (string) ExcelBandageBase.Unwrap((object) TextureFile);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.UserTextured(TextureFile);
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

        /// <summary>
        /// Three arguments, unwrapped in declaration order before the first attempt. An exception
        /// from Unwrap itself is outside the try and is never retried.
        /// </summary>
        public void PresetGradient(MsoGradientStyle Style, int Variant, MsoPresetGradientType PresetGradientType)
        {
            Style = (MsoGradientStyle) ExcelBandageBase.Unwrap((object) Style);
            Variant = (int) ExcelBandageBase.Unwrap((object) Variant);
            PresetGradientType = (MsoPresetGradientType) ExcelBandageBase.Unwrap((object) PresetGradientType);
            uint retryCount = 10;
            while (true)
            {
                try
                {
                    this.wrappedObject.PresetGradient(Style, Variant, PresetGradientType);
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

        /// <summary>
        /// Read-only. The property read, the Resolve call and the cast all sit inside the try. A
        /// matching COMException from either the read or Resolve is retried, but an
        /// InvalidCastException from the cast escapes immediately.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                uint retryCount = 10;
                // Declared outside the loop so it can be returned after it. The compiler accepts
                // this because the only way out of the loop to the return is the break that
                // follows a successful assignment.
                Microsoft.Office.Interop.Excel.Application application;
                while (true)
                {
                    try
                    {
                        application = (Microsoft.Office.Interop.Excel.Application) ExcelBandageBase.Resolve(this.wrappedObject.Application);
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
                return application;
            }
        }

        /// <summary>
        /// The enum is boxed with an explicit object cast so it can pass through Resolve, then
        /// unboxed. That unboxing throws InvalidCastException if Resolve hands back a value of
        /// another type.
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
        /// Typed object, so the Resolve result is returned without a cast and no conversion error
        /// can occur.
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
        /// The Resolve result is cast to ChartColorFormat. A null result passes the cast and is
        /// returned as null.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ChartColorFormat BackColor
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.ChartColorFormat backColor;
                while (true)
                {
                    try
                    {
                        backColor = (Microsoft.Office.Interop.Excel.ChartColorFormat) ExcelBandageBase.Resolve(this.wrappedObject.BackColor);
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
                return backColor;
            }
        }

        /// <summary>
        /// Read like BackColor, but with its own budget of 10 attempts; no counter is shared
        /// between members or between calls.
        /// </summary>
        public Microsoft.Office.Interop.Excel.ChartColorFormat ForeColor
        {
            get
            {
                uint retryCount = 10;
                Microsoft.Office.Interop.Excel.ChartColorFormat foreColor;
                while (true)
                {
                    try
                    {
                        foreColor = (Microsoft.Office.Interop.Excel.ChartColorFormat) ExcelBandageBase.Resolve(this.wrappedObject.ForeColor);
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
                return foreColor;
            }
        }

        /// <summary>
        /// Boxed for Resolve and unboxed back to the enum; a retry re-reads the value from the
        /// wrapped object.
        /// </summary>
        public MsoGradientColorType GradientColorType
        {
            get
            {
                uint retryCount = 10;
                MsoGradientColorType gradientColorType;
                while (true)
                {
                    try
                    {
                        gradientColorType = (MsoGradientColorType) ExcelBandageBase.Resolve((object) this.wrappedObject.GradientColorType);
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
                return gradientColorType;
            }
        }

        /// <summary>
        /// Unboxing to float needs a boxed float. A double or int coming back from Resolve would
        /// throw InvalidCastException rather than be converted.
        /// </summary>
        public float GradientDegree
        {
            get
            {
                uint retryCount = 10;
                float gradientDegree;
                while (true)
                {
                    try
                    {
                        gradientDegree = (float) ExcelBandageBase.Resolve((object) this.wrappedObject.GradientDegree);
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
                return gradientDegree;
            }
        }

        /// <summary>
        /// Follows the same read, Resolve and unbox sequence as GradientColorType.
        /// </summary>
        public MsoGradientStyle GradientStyle
        {
            get
            {
                uint retryCount = 10;
                MsoGradientStyle gradientStyle;
                while (true)
                {
                    try
                    {
                        gradientStyle = (MsoGradientStyle) ExcelBandageBase.Resolve((object) this.wrappedObject.GradientStyle);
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
                return gradientStyle;
            }
        }

        /// <summary>
        /// Unboxing to int likewise needs a boxed int, so Resolve has to return one for this getter
        /// to succeed.
        /// </summary>
        public int GradientVariant
        {
            get
            {
                uint retryCount = 10;
                int gradientVariant;
                while (true)
                {
                    try
                    {
                        gradientVariant = (int) ExcelBandageBase.Resolve((object) this.wrappedObject.GradientVariant);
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
                return gradientVariant;
            }
        }

        /// <summary>
        /// Returns the chart fill's pattern as an enum. This differs from an object-typed pattern,
        /// since this value must unbox to MsoPatternType.
        /// </summary>
        public MsoPatternType Pattern
        {
            get
            {
                uint retryCount = 10;
                MsoPatternType pattern;
                while (true)
                {
                    try
                    {
                        pattern = (MsoPatternType) ExcelBandageBase.Resolve((object) this.wrappedObject.Pattern);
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
        }

        /// <summary>
        /// A fresh counter of 10 is set up on every read, so repeated reads each get the full ten
        /// attempts.
        /// </summary>
        public MsoPresetGradientType PresetGradientType
        {
            get
            {
                uint retryCount = 10;
                MsoPresetGradientType presetGradientType;
                while (true)
                {
                    try
                    {
                        presetGradientType = (MsoPresetGradientType) ExcelBandageBase.Resolve((object) this.wrappedObject.PresetGradientType);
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
                return presetGradientType;
            }
        }

        /// <summary>
        /// Same getter shape; a non-matching COMException is rethrown on the first attempt, with no
        /// pause.
        /// </summary>
        public MsoPresetTexture PresetTexture
        {
            get
            {
                uint retryCount = 10;
                MsoPresetTexture presetTexture;
                while (true)
                {
                    try
                    {
                        presetTexture = (MsoPresetTexture) ExcelBandageBase.Resolve((object) this.wrappedObject.PresetTexture);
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
                return presetTexture;
            }
        }

        /// <summary>
        /// No object cast is needed before Resolve because string is already a reference type. The
        /// cast back lets null through.
        /// </summary>
        public string TextureName
        {
            get
            {
                uint retryCount = 10;
                string textureName;
                while (true)
                {
                    try
                    {
                        textureName = (string) ExcelBandageBase.Resolve(this.wrappedObject.TextureName);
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
                return textureName;
            }
        }

        /// <summary>
        /// Enum getter with the same retry budget and the same unboxing requirement on the Resolve
        /// result.
        /// </summary>
        public MsoTextureType TextureType
        {
            get
            {
                uint retryCount = 10;
                MsoTextureType textureType;
                while (true)
                {
                    try
                    {
                        textureType = (MsoTextureType) ExcelBandageBase.Resolve((object) this.wrappedObject.TextureType);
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
                return textureType;
            }
        }

        /// <summary>
        /// Reads the fill type through the same sequence; any matching error after the tenth
        /// attempt reaches the caller.
        /// </summary>
        public MsoFillType Type
        {
            get
            {
                uint retryCount = 10;
                MsoFillType type;
                while (true)
                {
                    try
                    {
                        type = (MsoFillType) ExcelBandageBase.Resolve((object) this.wrappedObject.Type);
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
                return type;
            }
        }

        /// <summary>
        /// The only property in this class with a setter. Its getter follows the enum pattern
        /// above.
        /// </summary>
        public MsoTriState Visible
        {
            get
            {
                uint retryCount = 10;
                MsoTriState visible;
                while (true)
                {
                    try
                    {
                        visible = (MsoTriState) ExcelBandageBase.Resolve((object) this.wrappedObject.Visible);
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
                return visible;
            }
            set
            {
                // The setter gets its own budget of 10, separate from the getter's.
                uint retryCount = 10;
                while (true)
                {
                    try
                    {
                        // The value is assigned to the wrapped object as given, without Unwrap,
                        // and the assignment is repeated on each retry.
                        this.wrappedObject.Visible = value;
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
    }
}
