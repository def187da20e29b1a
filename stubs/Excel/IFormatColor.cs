// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IFormatColor
    {
        Application Application { get; }
        object Color { get; set; }
        XlColorIndex ColorIndex { get; set; }
        XlCreator Creator { get; }
        object Parent { get; }
        object ThemeColor { get; set; }
        object TintAndShade { get; set; }
    }
}
