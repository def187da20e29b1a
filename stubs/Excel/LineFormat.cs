// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike Excel's interop interface, declares no ComImport or Guid, so it is not COM.
    /// </summary>
    public interface LineFormat
    {
        object Application { get; }
        ColorFormat BackColor { get; set; }
        MsoArrowheadLength BeginArrowheadLength { get; set; }
        MsoArrowheadStyle BeginArrowheadStyle { get; set; }
        MsoArrowheadWidth BeginArrowheadWidth { get; set; }
        int Creator { get; }
        MsoLineDashStyle DashStyle { get; set; }
        MsoArrowheadLength EndArrowheadLength { get; set; }
        MsoArrowheadStyle EndArrowheadStyle { get; set; }
        MsoArrowheadWidth EndArrowheadWidth { get; set; }
        ColorFormat ForeColor { get; set; }
        MsoTriState InsetPen { get; set; }
        object Parent { get; }
        MsoPatternType Pattern { get; set; }
        MsoLineStyle Style { get; set; }
        float Transparency { get; set; }
        MsoTriState Visible { get; set; }
        float Weight { get; set; }
    }
}
