// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike Excel's interop interface, declares no ComImport or Guid attribute.
    /// </summary>
    public interface LegendEntry
    {
        Application Application { get; }
        object AutoScaleFont { get; set; }
        XlCreator Creator { get; }
        object Delete();
        Font Font { get; }
        ChartFormat Format { get; }
        double Height { get; }
        int Index { get; }
        double Left { get; }
        LegendKey LegendKey { get; }
        object Parent { get; }
        object Select();
        double Top { get; }
        double Width { get; }
    }
}
