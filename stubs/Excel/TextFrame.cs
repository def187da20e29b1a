// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface TextFrame
    {
        Application Application { get; }
        bool AutoMargins { get; set; }
        bool AutoSize { get; set; }
        Characters Characters(object Start, object Length);
        XlCreator Creator { get; }
        XlHAlign HorizontalAlignment { get; set; }
        XlOartHorizontalOverflow HorizontalOverflow { get; set; }
        float MarginBottom { get; set; }
        float MarginLeft { get; set; }
        float MarginRight { get; set; }
        float MarginTop { get; set; }
        MsoTextOrientation Orientation { get; set; }
        object Parent { get; }
        int ReadingOrder { get; set; }
        XlVAlign VerticalAlignment { get; set; }
        XlOartVerticalOverflow VerticalOverflow { get; set; }
    }
}
