// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike Excel's interop interface, declares no ComImport or Guid, so it is not COM.
    /// </summary>
    public interface Legend
    {
        Application Application { get; }
        object AutoScaleFont { get; set; }
        Border Border { get; }
        object Clear();
        XlCreator Creator { get; }
        object Delete();
        ChartFillFormat Fill { get; }
        Font Font { get; }
        ChartFormat Format { get; }
        double Height { get; set; }
        bool IncludeInLayout { get; set; }
        Interior Interior { get; }
        double Left { get; set; }
        object LegendEntries(object Index);
        string Name { get; }
        object Parent { get; }
        XlLegendPosition Position { get; set; }
        object Select();
        bool Shadow { get; set; }
        double Top { get; set; }
        double Width { get; set; }
    }
}
