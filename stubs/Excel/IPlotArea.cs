// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IPlotArea
    {
        Application Application { get; }
        Border Border { get; }
        object ClearFormats();
        XlCreator Creator { get; }
        ChartFillFormat Fill { get; }
        ChartFormat Format { get; }
        double Height { get; set; }
        double InsideHeight { get; set; }
        double InsideLeft { get; set; }
        double InsideTop { get; set; }
        double InsideWidth { get; set; }
        Interior Interior { get; }
        double Left { get; set; }
        string Name { get; }
        object Parent { get; }
        XlChartElementPosition Position { get; set; }
        object Select();
        double Top { get; set; }
        double Width { get; set; }
        double _InsideHeight { get; }
        double _InsideLeft { get; }
        double _InsideTop { get; }
        double _InsideWidth { get; }
    }
}
