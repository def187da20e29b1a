// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface RecentFile
    {
        Application Application { get; }
        XlCreator Creator { get; }
        void Delete();
        int Index { get; }
        string Name { get; }
        Workbook Open();
        object Parent { get; }
        string Path { get; }
    }
}
