// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface TableStyleElement
    {
        Application Application { get; }
        Borders Borders { get; }
        void Clear();
        XlCreator Creator { get; }
        Font Font { get; }
        bool HasFormat { get; }
        Interior Interior { get; }
        object Parent { get; }
        int StripeSize { get; set; }
    }
}
