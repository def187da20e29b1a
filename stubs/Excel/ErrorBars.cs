// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface ErrorBars
    {
        Application Application { get; }
        Border Border { get; }
        object ClearFormats();
        XlCreator Creator { get; }
        object Delete();
        XlEndStyleCap EndStyle { get; set; }
        ChartFormat Format { get; }
        string Name { get; }
        object Parent { get; }
        object Select();
    }
}
