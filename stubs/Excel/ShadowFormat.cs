// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Member signatures only; Excel's interop interface carries ComImport, Guid and DispId
    /// attributes that this stub lacks, so a running shadow format cannot be cast to it.
    /// </summary>
    public interface ShadowFormat
    {
        object Application { get; }
        float Blur { get; set; }
        int Creator { get; }
        ColorFormat ForeColor { get; set; }
        void IncrementOffsetX(float Increment);
        void IncrementOffsetY(float Increment);
        MsoTriState Obscured { get; set; }
        float OffsetX { get; set; }
        float OffsetY { get; set; }
        object Parent { get; }
        MsoTriState RotateWithShape { get; set; }
        float Size { get; set; }
        MsoShadowStyle Style { get; set; }
        float Transparency { get; set; }
        MsoShadowType Type { get; set; }
        MsoTriState Visible { get; set; }
    }
}
