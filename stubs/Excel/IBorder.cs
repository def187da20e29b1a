// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IBorder
    {
        Application Application { get; }
        object Color { get; set; }
        object ColorIndex { get; set; }
        XlCreator Creator { get; }
        object LineStyle { get; set; }
        object Parent { get; }
        object ThemeColor { get; set; }
        object TintAndShade { get; set; }
        object Weight { get; set; }
    }
}
