// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IBorders : System.Collections.IEnumerable
    {
        Application Application { get; }
        object Color { get; set; }
        object ColorIndex { get; set; }
        int Count { get; }
        XlCreator Creator { get; }
        object LineStyle { get; set; }
        object Parent { get; }
        object ThemeColor { get; set; }
        object TintAndShade { get; set; }
        object Value { get; set; }
        object Weight { get; set; }
        Border get_Item(XlBordersIndex Index);
        Border get__Default(XlBordersIndex Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] Border this[XlBordersIndex Index] { get; }
    }
}
