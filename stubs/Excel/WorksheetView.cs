// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface WorksheetView
    {
        Application Application { get; }
        XlCreator Creator { get; }
        bool DisplayFormulas { get; set; }
        bool DisplayGridlines { get; set; }
        bool DisplayHeadings { get; set; }
        bool DisplayOutline { get; set; }
        bool DisplayZeros { get; set; }
        object Parent { get; }
        object Sheet { get; }
    }
}
