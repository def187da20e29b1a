// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface LeaderLines
    {
        Application Application { get; }
        Border Border { get; }
        XlCreator Creator { get; }
        void Delete();
        ChartFormat Format { get; }
        object Parent { get; }
        void Select();
    }
}
