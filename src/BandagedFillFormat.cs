/*
 * Wraps an Excel FillFormat so every method call and every property get or set is forwarded to the
 * wrapped COM object inside the same retry loop. A COMException with the one error code checked
 * here causes a 50 ms sleep and another attempt, up to ten attempts in all, while any other
 * exception propagates at once. Method arguments go through Unwrap before the loop, getter results
 * go through Resolve and are cast to the declared type, and only the BackColor and ForeColor
 * setters unwrap their value. The only state is the wrapped reference, which must be set through
 * WrappedObject first.
 */
using ExcelBandage;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using Rectangle = System.Drawing.Rectangle;
using Size = System.Drawing.Size;
using Exception = System.Exception;
using Object = System.Object;
using FillFormat = Microsoft.Office.Interop.Excel.FillFormat;
using ColorFormat = Microsoft.Office.Interop.Excel.ColorFormat;

namespace ExcelBandage
{
    public class BandagedFillFormat:
        ExcelBandageBase, FillFormat
    {
        /// <summary>
        /// Null until WrappedObject is assigned; a NullReferenceException from dereferencing it is
        /// not a COMException, so no member retries it.
        /// </summary>
        private FillFormat wrappedObject;
        public override object WrappedObject
        {
            get { return wrappedObject; }
            // Rejects an object that does not implement FillFormat with InvalidCastException at
            // assignment time.
            set { wrappedObject = (FillFormat)value; }
        }
        /// <summary>
        /// The hash comes from the same wrapped object that decides Equals, so equal instances hash
        /// alike.
        /// </summary>
        public override bool Equals(object obj) => wrappedObject.Equals(Unwrap(obj));
        public override int GetHashCode() => wrappedObject.GetHashCode();

        /// <summary>
        /// Takes no arguments, so nothing is unwrapped; in the worst case the wrapped call is made
        /// ten times with nine 50 ms sleeps between attempts.
        /// </summary>
        public void Background()
        {
            // The counter is local, so every call starts with a fresh budget of ten attempts,
            // whatever earlier calls went through.
            uint timeout = 10;
            do
            {
                try
                {
                    wrappedObject.Background();
                    break;
                }
                catch (COMException x)
                {
                    if (x.ErrorCode == -2146777998 && --timeout > 0)
                        Thread.Sleep(50);
                    else throw;
                }
            } while (true);
        }

        public void OneColorGradient(MsoGradientStyle Style, int Variant, float Degree)
        {
            // Each value-type argument is boxed into Unwrap and unboxed again by the cast; if the
            // cast fails, the InvalidCastException is thrown before the first COM call and outside
            // the retry loop.
            Style = (MsoGradientStyle)Unwrap(Style);
            Variant = (int)Unwrap(Variant);
            Degree = (float)Unwrap(Degree);
            // All three arguments are converted before the loop, so conversion happens once and
            // every retry resends the same values.
            uint timeout = 10;
            do
            {
                try
                {
                    wrappedObject.OneColorGradient(Style, Variant, Degree);
                    break;
                }
                catch (COMException x)
                {
                    // Only the checked code is retried; with ten matching failures in a row the
                    // tenth rethrows after about 450 ms of sleeping.
                    if (x.ErrorCode == -2146777998 && --timeout > 0)
                        Thread.Sleep(50);
                    else throw;
                }
            } while (true);
        }

        public void Patterned(MsoPatternType Pattern)
        {
            // Reassigning the parameter affects only this call's copy, because the enum is passed
            // by value.
            Pattern = (MsoPatternType)Unwrap(Pattern);
            uint timeout = 10;
            do
            {
                try
                {
                    wrappedObject.Patterned(Pattern);
                    break;
                }
                catch (COMException x)
                {
                    if (x.ErrorCode == -2146777998 && --timeout > 0)
                        Thread.Sleep(50);
                    else throw;
                }
            } while (true);
        }

        public void PresetGradient(MsoGradientStyle Style, int Variant, MsoPresetGradientType PresetGradientType)
        {
            // The three arguments are unwrapped in the order the wrapped method takes them, and
            // each cast must match the parameter's declared type or the call fails before reaching
            // COM.
            Style = (MsoGradientStyle)Unwrap(Style);
            Variant = (int)Unwrap(Variant);
            PresetGradientType = (MsoPresetGradientType)Unwrap(PresetGradientType);
            uint timeout = 10;
            do
            {
                try
                {
                    // A retry repeats the full call with the already unwrapped values rather than
                    // unwrapping them again.
                    wrappedObject.PresetGradient(Style, Variant, PresetGradientType);
                    break;
                }
                catch (COMException x)
                {
                    if (x.ErrorCode == -2146777998 && --timeout > 0)
                        Thread.Sleep(50);
                    else throw;
                }
            } while (true);
        }

        public void PresetTextured(MsoPresetTexture PresetTexture)
        {
            // Converted before the loop like the other enum arguments, so a failed cast here never
            // consumes the retry budget.
            PresetTexture = (MsoPresetTexture)Unwrap(PresetTexture);
            uint timeout = 10;
            do
            {
                try
                {
                    wrappedObject.PresetTextured(PresetTexture);
                    break;
                }
                catch (COMException x)
                {
                    if (x.ErrorCode == -2146777998 && --timeout > 0)
                        Thread.Sleep(50);
                    else throw;
                }
            } while (true);
        }

        public void Solid()
        {
            // A parameterless call like Background, with the same ten-attempt budget and 50 ms
            // pause.
            uint timeout = 10;
            do
            {
                try
                {
                    wrappedObject.Solid();
                    break;
                }
                catch (COMException x)
                {
                    if (x.ErrorCode == -2146777998 && --timeout > 0)
                        Thread.Sleep(50);
                    else throw;
                }
            } while (true);
        }

        public void TwoColorGradient(MsoGradientStyle Style, int Variant)
        {
            // Two arguments are unwrapped here, compared with three for OneColorGradient and
            // PresetGradient.
            Style = (MsoGradientStyle)Unwrap(Style);
            Variant = (int)Unwrap(Variant);
            uint timeout = 10;
            do
            {
                try
                {
                    wrappedObject.TwoColorGradient(Style, Variant);
                    break;
                }
                catch (COMException x)
                {
                    if (x.ErrorCode == -2146777998 && --timeout > 0)
                        Thread.Sleep(50);
                    else throw;
                }
            } while (true);
        }

        public void UserPicture(string PictureFile)
        {
            // The string cast accepts null, so a null result from Unwrap is forwarded to the COM
            // call as null rather than failing the cast.
            PictureFile = (string)Unwrap(PictureFile);
            uint timeout = 10;
            do
            {
                try
                {
                    // A COM error with any other code, for example from the call rejecting the
                    // path, is rethrown on the first attempt with no sleep.
                    wrappedObject.UserPicture(PictureFile);
                    break;
                }
                catch (COMException x)
                {
                    if (x.ErrorCode == -2146777998 && --timeout > 0)
                        Thread.Sleep(50);
                    else throw;
                }
            } while (true);
        }

        public void UserTextured(string TextureFile)
        {
            // Same handling as UserPicture: one conversion before the loop, and a null result
            // passes the cast.
            TextureFile = (string)Unwrap(TextureFile);
            uint timeout = 10;
            do
            {
                try
                {
                    wrappedObject.UserTextured(TextureFile);
                    break;
                }
                catch (COMException x)
                {
                    if (x.ErrorCode == -2146777998 && --timeout > 0)
                        Thread.Sleep(50);
                    else throw;
                }
            } while (true);
        }

        /// <summary>
        /// The result is returned as object, so no cast can fail after Resolve.
        /// </summary>
        public object Application
        {
            get
            {
                uint timeout = 10;
                object result;
                do
                {
                    try
                    {
                        result = Resolve(wrappedObject.Application);
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
                return result;
            }
        }

        /// <summary>
        /// Unboxes Resolve's result to int; a result of any other boxed type throws
        /// InvalidCastException without a retry.
        /// </summary>
        public int Creator
        {
            get
            {
                uint timeout = 10;
                int result;
                do
                {
                    try
                    {
                        result = (int)Resolve(wrappedObject.Creator);
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
                return result;
            }
        }

        /// <summary>
        /// Each read is a separate COM call; callers that need the parent repeatedly can keep the
        /// returned object instead of reading again.
        /// </summary>
        public object Parent
        {
            get
            {
                uint timeout = 10;
                object result;
                do
                {
                    try
                    {
                        result = Resolve(wrappedObject.Parent);
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
                return result;
            }
        }

        /// <summary>
        /// Resolve's result must implement ColorFormat or the cast throws InvalidCastException,
        /// which the catch does not handle.
        /// </summary>
        public ColorFormat BackColor
        {
            get
            {
                uint timeout = 10;
                ColorFormat result;
                do
                {
                    try
                    {
                        result = (ColorFormat)Resolve(wrappedObject.BackColor);
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
                return result;
            }
            // value is unwrapped before it goes to the wrapped object. A busy error restarts the whole
            // assignment.
            set
            {
                uint timeout = 10;
                do
                {
                    try
                    {
                        // Because the cast of Unwrap's result sits inside the try, a failed cast
                        // escapes at once, while only the checked COM code leads to another
                        // attempt.
                        wrappedObject.BackColor = (ColorFormat)Unwrap(value);
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
            }
        }

        /// <summary>
        /// Same shape as BackColor: the getter resolves and casts, and the setter unwraps inside
        /// the loop, so Unwrap runs again on every attempt.
        /// </summary>
        public ColorFormat ForeColor
        {
            get
            {
                uint timeout = 10;
                ColorFormat result;
                do
                {
                    try
                    {
                        result = (ColorFormat)Resolve(wrappedObject.ForeColor);
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
                return result;
            }
            // A statement such as ForeColor = BackColor performs two independent retried calls,
            // one get and one set, each with its own ten-attempt budget.
            set
            {
                uint timeout = 10;
                do
                {
                    try
                    {
                        wrappedObject.ForeColor = (ColorFormat)Unwrap(value);
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
            }
        }

        /// <summary>
        /// Read-only here. The enum cast unboxes Resolve's result, so it must be a boxed value of
        /// this enum or of its underlying integer type.
        /// </summary>
        public MsoGradientColorType GradientColorType
        {
            get
            {
                uint timeout = 10;
                MsoGradientColorType result;
                do
                {
                    try
                    {
                        result = (MsoGradientColorType)Resolve(wrappedObject.GradientColorType);
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
                return result;
            }
        }

        /// <summary>
        /// The float cast is an unboxing conversion, so a boxed double would throw
        /// InvalidCastException rather than being narrowed.
        /// </summary>
        public float GradientDegree
        {
            get
            {
                uint timeout = 10;
                float result;
                do
                {
                    try
                    {
                        result = (float)Resolve(wrappedObject.GradientDegree);
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
                return result;
            }
        }

        /// <summary>
        /// Read-only here; this class changes the gradient style only through the gradient methods
        /// above.
        /// </summary>
        public MsoGradientStyle GradientStyle
        {
            get
            {
                uint timeout = 10;
                MsoGradientStyle result;
                do
                {
                    try
                    {
                        result = (MsoGradientStyle)Resolve(wrappedObject.GradientStyle);
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
                return result;
            }
        }

        /// <summary>
        /// Unboxes to int, as Creator does; the variant is read back on every access rather than
        /// stored.
        /// </summary>
        public int GradientVariant
        {
            get
            {
                uint timeout = 10;
                int result;
                do
                {
                    try
                    {
                        result = (int)Resolve(wrappedObject.GradientVariant);
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
                return result;
            }
        }

        /// <summary>
        /// The property has no setter here, so this class changes the pattern only through
        /// Patterned.
        /// </summary>
        public MsoPatternType Pattern
        {
            get
            {
                uint timeout = 10;
                MsoPatternType result;
                do
                {
                    try
                    {
                        result = (MsoPatternType)Resolve(wrappedObject.Pattern);
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
                return result;
            }
        }

        /// <summary>
        /// Read-only; the preset gradient type is set only through PresetGradient in this class.
        /// </summary>
        public MsoPresetGradientType PresetGradientType
        {
            get
            {
                uint timeout = 10;
                MsoPresetGradientType result;
                do
                {
                    try
                    {
                        result = (MsoPresetGradientType)Resolve(wrappedObject.PresetGradientType);
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
                return result;
            }
        }

        /// <summary>
        /// Read-only; PresetTextured is the only member here that sends a preset texture.
        /// </summary>
        public MsoPresetTexture PresetTexture
        {
            get
            {
                uint timeout = 10;
                MsoPresetTexture result;
                do
                {
                    try
                    {
                        result = (MsoPresetTexture)Resolve(wrappedObject.PresetTexture);
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
                return result;
            }
        }

        /// <summary>
        /// The string cast succeeds for null, so a null result from Resolve reaches the caller as
        /// null.
        /// </summary>
        public string TextureName
        {
            get
            {
                uint timeout = 10;
                string result;
                do
                {
                    try
                    {
                        result = (string)Resolve(wrappedObject.TextureName);
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
                return result;
            }
        }

        /// <summary>
        /// Read-only enum value, unboxed from Resolve's result like the other enum getters.
        /// </summary>
        public MsoTextureType TextureType
        {
            get
            {
                uint timeout = 10;
                MsoTextureType result;
                do
                {
                    try
                    {
                        result = (MsoTextureType)Resolve(wrappedObject.TextureType);
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
                return result;
            }
        }

        /// <summary>
        /// Both accessors retry independently, so a compound statement such as Transparency += 0.1f
        /// makes one get and one set call, each with up to ten attempts.
        /// </summary>
        public float Transparency
        {
            get
            {
                uint timeout = 10;
                float result;
                do
                {
                    try
                    {
                        result = (float)Resolve(wrappedObject.Transparency);
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
                return result;
            }
            set
            {
                uint timeout = 10;
                do
                {
                    try
                    {
                        // The float value goes to the COM property as is; unlike the BackColor and
                        // ForeColor setters, nothing is unwrapped.
                        wrappedObject.Transparency = value;
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
            }
        }

        /// <summary>
        /// Read-only fill type, fetched again on every access.
        /// </summary>
        public MsoFillType Type
        {
            get
            {
                uint timeout = 10;
                MsoFillType result;
                do
                {
                    try
                    {
                        result = (MsoFillType)Resolve(wrappedObject.Type);
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
                return result;
            }
        }

        /// <summary>
        /// Getter and setter each hold their own counter, so a failed read does not reduce the
        /// budget of a following write.
        /// </summary>
        public MsoTriState Visible
        {
            get
            {
                uint timeout = 10;
                MsoTriState result;
                do
                {
                    try
                    {
                        result = (MsoTriState)Resolve(wrappedObject.Visible);
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
                return result;
            }
            set
            {
                uint timeout = 10;
                do
                {
                    try
                    {
                        // The MsoTriState value is passed straight to the COM property without
                        // unwrapping.
                        wrappedObject.Visible = value;
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
            }
        }

        /// <summary>
        /// The cast requires Resolve's result to implement GradientStops; a failed cast is not
        /// retried.
        /// </summary>
        public GradientStops GradientStops
        {
            get
            {
                uint timeout = 10;
                GradientStops result;
                do
                {
                    try
                    {
                        result = (GradientStops)Resolve(wrappedObject.GradientStops);
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
                return result;
            }
        }

        /// <summary>
        /// Read and write both go to the COM object each time; no offset is cached in this wrapper.
        /// </summary>
        public float TextureOffsetX
        {
            get
            {
                uint timeout = 10;
                float result;
                do
                {
                    try
                    {
                        result = (float)Resolve(wrappedObject.TextureOffsetX);
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
                return result;
            }
            set
            {
                uint timeout = 10;
                do
                {
                    try
                    {
                        // Assigned directly, as are all the float setters in this class.
                        wrappedObject.TextureOffsetX = value;
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
            }
        }

        /// <summary>
        /// Handled exactly like TextureOffsetX, so the two offsets are separate COM calls and are
        /// never set together in one step.
        /// </summary>
        public float TextureOffsetY
        {
            get
            {
                uint timeout = 10;
                float result;
                do
                {
                    try
                    {
                        result = (float)Resolve(wrappedObject.TextureOffsetY);
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
                return result;
            }
            set
            {
                uint timeout = 10;
                do
                {
                    try
                    {
                        wrappedObject.TextureOffsetY = value;
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
            }
        }

        /// <summary>
        /// The enum value is unboxed from Resolve's result on read and written as is on write.
        /// </summary>
        public MsoTextureAlignment TextureAlignment
        {
            get
            {
                uint timeout = 10;
                MsoTextureAlignment result;
                do
                {
                    try
                    {
                        result = (MsoTextureAlignment)Resolve(wrappedObject.TextureAlignment);
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
                return result;
            }
            set
            {
                uint timeout = 10;
                do
                {
                    try
                    {
                        wrappedObject.TextureAlignment = value;
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
            }
        }

        /// <summary>
        /// Setting the horizontal and vertical scales takes two separate retried calls; one can
        /// succeed while the other fails.
        /// </summary>
        public float TextureHorizontalScale
        {
            get
            {
                uint timeout = 10;
                float result;
                do
                {
                    try
                    {
                        result = (float)Resolve(wrappedObject.TextureHorizontalScale);
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
                return result;
            }
            set
            {
                uint timeout = 10;
                do
                {
                    try
                    {
                        wrappedObject.TextureHorizontalScale = value;
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
            }
        }

        /// <summary>
        /// Same handling as TextureHorizontalScale: the float is unboxed on read and written
        /// directly.
        /// </summary>
        public float TextureVerticalScale
        {
            get
            {
                uint timeout = 10;
                float result;
                do
                {
                    try
                    {
                        result = (float)Resolve(wrappedObject.TextureVerticalScale);
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
                return result;
            }
            set
            {
                uint timeout = 10;
                do
                {
                    try
                    {
                        wrappedObject.TextureVerticalScale = value;
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
            }
        }

        /// <summary>
        /// Each Thread.Sleep blocks the calling thread, so in the worst case a get or set here
        /// holds that thread for about 450 ms of sleep plus ten COM calls.
        /// </summary>
        public MsoTriState TextureTile
        {
            get
            {
                uint timeout = 10;
                MsoTriState result;
                do
                {
                    try
                    {
                        result = (MsoTriState)Resolve(wrappedObject.TextureTile);
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
                return result;
            }
            set
            {
                uint timeout = 10;
                do
                {
                    try
                    {
                        wrappedObject.TextureTile = value;
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
            }
        }

        /// <summary>
        /// An MsoTriState read through Resolve and unboxed, and written without unwrapping.
        /// </summary>
        public MsoTriState RotateWithObject
        {
            get
            {
                uint timeout = 10;
                MsoTriState result;
                do
                {
                    try
                    {
                        result = (MsoTriState)Resolve(wrappedObject.RotateWithObject);
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
                return result;
            }
            set
            {
                uint timeout = 10;
                do
                {
                    try
                    {
                        wrappedObject.RotateWithObject = value;
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
            }
        }

        /// <summary>
        /// Read-only; Resolve's result must implement PictureEffects or the cast throws outside the
        /// retry handling.
        /// </summary>
        public PictureEffects PictureEffects
        {
            get
            {
                uint timeout = 10;
                PictureEffects result;
                do
                {
                    try
                    {
                        result = (PictureEffects)Resolve(wrappedObject.PictureEffects);
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
                return result;
            }
        }

        /// <summary>
        /// The getter unboxes a float from Resolve's result, and a boxed value of any other numeric
        /// type fails the cast.
        /// </summary>
        public float GradientAngle
        {
            get
            {
                uint timeout = 10;
                float result;
                do
                {
                    try
                    {
                        result = (float)Resolve(wrappedObject.GradientAngle);
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
                return result;
            }
            set
            {
                uint timeout = 10;
                do
                {
                    try
                    {
                        // The angle is written as given; the same ten-attempt, 50 ms budget
                        // applies as for every other member of this class.
                        wrappedObject.GradientAngle = value;
                        break;
                    }
                    catch (COMException x)
                    {
                        if (x.ErrorCode == -2146777998 && --timeout > 0)
                            Thread.Sleep(50);
                        else throw;
                    }
                } while (true);
            }
        }
    }
}
