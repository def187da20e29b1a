// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface DownBars
    {
        Application Application { get; }
        Border Border { get; }
        XlCreator Creator { get; }
        object Delete();
        ChartFillFormat Fill { get; }
        ChartFormat Format { get; }
        Interior Interior { get; }
        string Name { get; }
        object Parent { get; }
        object Select();
    }
}
