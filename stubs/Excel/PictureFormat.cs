// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Lacks the COM import and GUID attributes of Excel's interop interface.
    /// </summary>
    public interface PictureFormat
    {
        object Application { get; }
        float Brightness { get; set; }
        MsoPictureColorType ColorType { get; set; }
        float Contrast { get; set; }
        int Creator { get; }
        Crop Crop { get; }
        float CropBottom { get; set; }
        float CropLeft { get; set; }
        float CropRight { get; set; }
        float CropTop { get; set; }
        void IncrementBrightness(float Increment);
        void IncrementContrast(float Increment);
        object Parent { get; }
        int TransparencyColor { get; set; }
        MsoTriState TransparentBackground { get; set; }
    }
}
