// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface ColorStop
    {
        Application Application { get; }
        object Color { get; set; }
        XlCreator Creator { get; }
        void Delete();
        object Parent { get; }
        double Position { get; set; }
        int ThemeColor { get; set; }
        object TintAndShade { get; set; }
    }
}
