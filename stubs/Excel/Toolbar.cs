// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface Toolbar
    {
        Application Application { get; }
        bool BuiltIn { get; }
        XlCreator Creator { get; }
        void Delete();
        int Height { get; set; }
        int Left { get; set; }
        string Name { get; }
        object Parent { get; }
        int Position { get; set; }
        XlToolbarProtection Protection { get; set; }
        void Reset();
        ToolbarButtons ToolbarButtons { get; }
        int Top { get; set; }
        bool Visible { get; set; }
        int Width { get; set; }
    }
}
