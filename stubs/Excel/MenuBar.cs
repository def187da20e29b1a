// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface MenuBar
    {
        void Activate();
        Application Application { get; }
        bool BuiltIn { get; }
        string Caption { get; set; }
        XlCreator Creator { get; }
        void Delete();
        int Index { get; }
        Menus Menus { get; }
        object Parent { get; }
        void Reset();
    }
}
