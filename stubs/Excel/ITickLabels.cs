// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface ITickLabels
    {
        int Alignment { get; set; }
        Application Application { get; }
        object AutoScaleFont { get; set; }
        XlCreator Creator { get; }
        object Delete();
        int Depth { get; }
        Font Font { get; }
        ChartFormat Format { get; }
        bool MultiLevel { get; set; }
        string Name { get; }
        string NumberFormat { get; set; }
        bool NumberFormatLinked { get; set; }
        object NumberFormatLocal { get; set; }
        int Offset { get; set; }
        XlTickLabelOrientation Orientation { get; set; }
        object Parent { get; }
        int ReadingOrder { get; set; }
        object Select();
    }
}
