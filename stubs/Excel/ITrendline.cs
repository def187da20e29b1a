// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface ITrendline
    {
        Application Application { get; }
        int Backward { get; set; }
        double Backward2 { get; set; }
        Border Border { get; }
        object ClearFormats();
        XlCreator Creator { get; }
        DataLabel DataLabel { get; }
        object Delete();
        bool DisplayEquation { get; set; }
        bool DisplayRSquared { get; set; }
        ChartFormat Format { get; }
        int Forward { get; set; }
        double Forward2 { get; set; }
        int Index { get; }
        double Intercept { get; set; }
        bool InterceptIsAuto { get; set; }
        string Name { get; set; }
        bool NameIsAuto { get; set; }
        int Order { get; set; }
        object Parent { get; }
        int Period { get; set; }
        object Select();
        XlTrendlineType Type { get; set; }
    }
}
