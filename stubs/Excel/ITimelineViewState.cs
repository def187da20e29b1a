// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface ITimelineViewState
    {
        Application Application { get; }
        XlCreator Creator { get; }
        XlTimelineLevel Level { get; set; }
        object Parent { get; }
        bool ShowHeader { get; set; }
        bool ShowHorizontalScrollbar { get; set; }
        bool ShowSelectionLabel { get; set; }
        bool ShowTimeLevel { get; set; }
    }
}
