// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface VPageBreak
    {
        Application Application { get; }
        XlCreator Creator { get; }
        void Delete();
        void DragOff(XlDirection Direction, int RegionIndex);
        XlPageBreakExtent Extent { get; }
        Range Location { get; set; }
        Worksheet Parent { get; }
        XlPageBreak Type { get; set; }
    }
}
