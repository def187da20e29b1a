// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface Menu
    {
        Application Application { get; }
        string Caption { get; set; }
        XlCreator Creator { get; }
        void Delete();
        bool Enabled { get; set; }
        int Index { get; }
        MenuItems MenuItems { get; }
        object Parent { get; }
    }
}
