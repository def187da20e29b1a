// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IChartFillFormat
    {
        Application Application { get; }
        ChartColorFormat BackColor { get; }
        XlCreator Creator { get; }
        ChartColorFormat ForeColor { get; }
        MsoGradientColorType GradientColorType { get; }
        float GradientDegree { get; }
        MsoGradientStyle GradientStyle { get; }
        int GradientVariant { get; }
        void OneColorGradient(MsoGradientStyle Style, int Variant, float Degree);
        object Parent { get; }
        MsoPatternType Pattern { get; }
        void Patterned(MsoPatternType Pattern);
        void PresetGradient(MsoGradientStyle Style, int Variant, MsoPresetGradientType PresetGradientType);
        MsoPresetGradientType PresetGradientType { get; }
        MsoPresetTexture PresetTexture { get; }
        void PresetTextured(MsoPresetTexture PresetTexture);
        void Solid();
        string TextureName { get; }
        MsoTextureType TextureType { get; }
        void TwoColorGradient(MsoGradientStyle Style, int Variant);
        MsoFillType Type { get; }
        void UserPicture(object PictureFile, object PictureFormat, object PictureStackUnit, object PicturePlacement);
        void UserTextured(string TextureFile);
        MsoTriState Visible { get; set; }
    }
}
