// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IRectangularGradient
    {
        Application Application { get; }
        ColorStops ColorStops { get; }
        XlCreator Creator { get; }
        object Parent { get; }
        double RectangleBottom { get; set; }
        double RectangleLeft { get; set; }
        double RectangleRight { get; set; }
        double RectangleTop { get; set; }
    }
}
