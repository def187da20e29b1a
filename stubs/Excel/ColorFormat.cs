// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface ColorFormat
    {
        object Application { get; }
        float Brightness { get; set; }
        int Creator { get; }
        MsoThemeColorIndex ObjectThemeColor { get; set; }
        object Parent { get; }
        int RGB { get; set; }
        int SchemeColor { get; set; }
        float TintAndShade { get; set; }
        MsoColorType Type { get; }
    }
}
