// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Lacks the ComImport and Guid attributes of Excel's interop MenuItem.
    /// </summary>
    public interface MenuItem
    {
        Application Application { get; }
        string Caption { get; set; }
        bool Checked { get; set; }
        XlCreator Creator { get; }
        void Delete();
        bool Enabled { get; set; }
        int HelpContextID { get; set; }
        string HelpFile { get; set; }
        int Index { get; }
        string OnAction { get; set; }
        object Parent { get; }
        string StatusBar { get; set; }
    }
}
