// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface ThreeDFormat
    {
        object Application { get; }
        float BevelBottomDepth { get; set; }
        float BevelBottomInset { get; set; }
        MsoBevelType BevelBottomType { get; set; }
        float BevelTopDepth { get; set; }
        float BevelTopInset { get; set; }
        MsoBevelType BevelTopType { get; set; }
        ColorFormat ContourColor { get; }
        float ContourWidth { get; set; }
        int Creator { get; }
        float Depth { get; set; }
        ColorFormat ExtrusionColor { get; }
        MsoExtrusionColorType ExtrusionColorType { get; set; }
        float FieldOfView { get; set; }
        void IncrementRotationHorizontal(float Increment);
        void IncrementRotationVertical(float Increment);
        void IncrementRotationX(float Increment);
        void IncrementRotationY(float Increment);
        void IncrementRotationZ(float Increment);
        float LightAngle { get; set; }
        object Parent { get; }
        MsoTriState Perspective { get; set; }
        MsoPresetCamera PresetCamera { get; }
        MsoPresetExtrusionDirection PresetExtrusionDirection { get; }
        MsoLightRigType PresetLighting { get; set; }
        MsoPresetLightingDirection PresetLightingDirection { get; set; }
        MsoPresetLightingSoftness PresetLightingSoftness { get; set; }
        MsoPresetMaterial PresetMaterial { get; set; }
        MsoPresetThreeDFormat PresetThreeDFormat { get; }
        MsoTriState ProjectText { get; set; }
        void ResetRotation();
        float RotationX { get; set; }
        float RotationY { get; set; }
        float RotationZ { get; set; }
        void SetExtrusionDirection(MsoPresetExtrusionDirection PresetExtrusionDirection);
        void SetPresetCamera(MsoPresetCamera PresetCamera);
        void SetThreeDFormat(MsoPresetThreeDFormat PresetThreeDFormat);
        MsoTriState Visible { get; set; }
        float Z { get; set; }
    }
}
