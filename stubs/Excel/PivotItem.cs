// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Declares pivot item members as plain signatures, without the COM attributes Excel's interop
    /// interface carries.
    /// </summary>
    public interface PivotItem
    {
        Application Application { get; }
        string Caption { get; set; }
        XlCreator Creator { get; }
        Range DataRange { get; }
        void Delete();
        void DrillTo(string Field);
        bool DrilledDown { get; set; }
        string Formula { get; set; }
        bool IsCalculated { get; }
        Range LabelRange { get; }
        string Name { get; set; }
        PivotField Parent { get; }
        PivotItem ParentItem { get; }
        bool ParentShowDetail { get; }
        int Position { get; set; }
        int RecordCount { get; }
        bool ShowDetail { get; set; }
        object SourceName { get; }
        string SourceNameStandard { get; }
        string StandardFormula { get; set; }
        string Value { get; set; }
        bool Visible { get; set; }
        string _Default { get; set; }
        object get_ChildItems(object Index);
    }
}
