// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// This interface has no ComImport or Guid attribute, unlike the interop one.
    /// </summary>
    public interface DataTable
    {
        Application Application { get; }
        object AutoScaleFont { get; set; }
        Border Border { get; }
        XlCreator Creator { get; }
        void Delete();
        Font Font { get; }
        ChartFormat Format { get; }
        bool HasBorderHorizontal { get; set; }
        bool HasBorderOutline { get; set; }
        bool HasBorderVertical { get; set; }
        object Parent { get; }
        void Select();
        bool ShowLegendKey { get; set; }
    }
}
