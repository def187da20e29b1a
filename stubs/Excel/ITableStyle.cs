// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface ITableStyle
    {
        Application Application { get; }
        bool BuiltIn { get; }
        XlCreator Creator { get; }
        void Delete();
        TableStyle Duplicate(object NewTableStyleName);
        string Name { get; }
        string NameLocal { get; }
        object Parent { get; }
        bool ShowAsAvailablePivotTableStyle { get; set; }
        bool ShowAsAvailableSlicerStyle { get; set; }
        bool ShowAsAvailableTableStyle { get; set; }
        bool ShowAsAvailableTimelineStyle { get; set; }
        TableStyleElements TableStyleElements { get; }
        string _Default { get; }
    }
}
