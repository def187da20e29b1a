// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike Excel's interop interface, declares no ComImport, Guid or DispId attributes, so it is
    /// plain .NET, not COM.
    /// </summary>
    public interface LegendKey
    {
        Application Application { get; }
        Border Border { get; }
        object ClearFormats();
        XlCreator Creator { get; }
        object Delete();
        ChartFillFormat Fill { get; }
        ChartFormat Format { get; }
        double Height { get; }
        Interior Interior { get; }
        bool InvertIfNegative { get; set; }
        double Left { get; }
        int MarkerBackgroundColor { get; set; }
        XlColorIndex MarkerBackgroundColorIndex { get; set; }
        int MarkerForegroundColor { get; set; }
        XlColorIndex MarkerForegroundColorIndex { get; set; }
        int MarkerSize { get; set; }
        XlMarkerStyle MarkerStyle { get; set; }
        object Parent { get; }
        int PictureType { get; set; }
        int PictureUnit { get; set; }
        double PictureUnit2 { get; set; }
        object Select();
        bool Shadow { get; set; }
        bool Smooth { get; set; }
        double Top { get; }
        double Width { get; }
    }
}
