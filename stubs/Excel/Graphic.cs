// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Lacks interop's ComImport and Guid attributes, so no COM object casts to it.
    /// </summary>
    public interface Graphic
    {
        Application Application { get; }
        float Brightness { get; set; }
        MsoPictureColorType ColorType { get; set; }
        float Contrast { get; set; }
        XlCreator Creator { get; }
        float CropBottom { get; set; }
        float CropLeft { get; set; }
        float CropRight { get; set; }
        float CropTop { get; set; }
        string Filename { get; set; }
        float Height { get; set; }
        MsoTriState LockAspectRatio { get; set; }
        object Parent { get; }
        float Width { get; set; }
    }
}
