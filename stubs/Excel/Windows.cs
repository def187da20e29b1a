// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface Windows : System.Collections.IEnumerable
    {
        Application Application { get; }
        object Arrange(XlArrangeStyle ArrangeStyle, object ActiveWorkbook, object SyncHorizontal, object SyncVertical);
        bool BreakSideBySide();
        bool CompareSideBySideWith(object WindowName);
        int Count { get; }
        XlCreator Creator { get; }
        object Parent { get; }
        void ResetPositionsSideBySide();
        bool SyncScrollingSideBySide { get; set; }
        Window get_Item(object Index);
        Window get__Default(object Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] Window this[object Index] { get; }
    }
}
