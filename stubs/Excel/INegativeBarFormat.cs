// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface INegativeBarFormat
    {
        Application Application { get; }
        object BorderColor { get; }
        XlDataBarNegativeColorType BorderColorType { get; set; }
        object Color { get; }
        XlDataBarNegativeColorType ColorType { get; set; }
        XlCreator Creator { get; }
        object Parent { get; }
    }
}
