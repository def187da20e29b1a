// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// This interface lacks the ComImport attribute, Guid and per-member DispIds that Excel's
    /// interop assembly gives its FillFormat.
    /// </summary>
    public interface FillFormat
    {
        object Application { get; }
        ColorFormat BackColor { get; set; }
        void Background();
        int Creator { get; }
        ColorFormat ForeColor { get; set; }
        float GradientAngle { get; set; }
        MsoGradientColorType GradientColorType { get; }
        float GradientDegree { get; }
        GradientStops GradientStops { get; }
        MsoGradientStyle GradientStyle { get; }
        int GradientVariant { get; }
        void OneColorGradient(MsoGradientStyle Style, int Variant, float Degree);
        object Parent { get; }
        MsoPatternType Pattern { get; }
        void Patterned(MsoPatternType Pattern);
        PictureEffects PictureEffects { get; }
        void PresetGradient(MsoGradientStyle Style, int Variant, MsoPresetGradientType PresetGradientType);
        MsoPresetGradientType PresetGradientType { get; }
        MsoPresetTexture PresetTexture { get; }
        void PresetTextured(MsoPresetTexture PresetTexture);
        MsoTriState RotateWithObject { get; set; }
        void Solid();
        MsoTextureAlignment TextureAlignment { get; set; }
        float TextureHorizontalScale { get; set; }
        string TextureName { get; }
        float TextureOffsetX { get; set; }
        float TextureOffsetY { get; set; }
        MsoTriState TextureTile { get; set; }
        MsoTextureType TextureType { get; }
        float TextureVerticalScale { get; set; }
        float Transparency { get; set; }
        void TwoColorGradient(MsoGradientStyle Style, int Variant);
        MsoFillType Type { get; }
        void UserPicture(string PictureFile);
        void UserTextured(string TextureFile);
        MsoTriState Visible { get; set; }
    }
}
