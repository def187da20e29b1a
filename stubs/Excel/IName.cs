// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IName
    {
        Application Application { get; }
        string Category { get; set; }
        string CategoryLocal { get; set; }
        string Comment { get; set; }
        XlCreator Creator { get; }
        void Delete();
        int Index { get; }
        XlXLMMacroType MacroType { get; set; }
        string Name { get; set; }
        string NameLocal { get; set; }
        object Parent { get; }
        object RefersTo { get; set; }
        object RefersToLocal { get; set; }
        object RefersToR1C1 { get; set; }
        object RefersToR1C1Local { get; set; }
        Range RefersToRange { get; }
        string ShortcutKey { get; set; }
        bool ValidWorkbookParameter { get; }
        string Value { get; set; }
        bool Visible { get; set; }
        bool WorkbookParameter { get; set; }
        string _Default { get; }
    }
}
