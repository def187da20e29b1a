// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface AutoRecover
    {
        Application Application { get; }
        XlCreator Creator { get; }
        bool Enabled { get; set; }
        object Parent { get; }
        string Path { get; set; }
        int Time { get; set; }
    }
}
