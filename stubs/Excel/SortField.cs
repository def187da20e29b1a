// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Lacks the ComImport and Guid attributes of Excel's interop interface.
    /// </summary>
    public interface SortField
    {
        Application Application { get; }
        XlCreator Creator { get; }
        object CustomOrder { get; set; }
        XlSortDataOption DataOption { get; set; }
        void Delete();
        Range Key { get; }
        void ModifyKey(Range Key);
        XlSortOrder Order { get; set; }
        object Parent { get; }
        int Priority { get; set; }
        void SetIcon(Icon Icon);
        XlSortOn SortOn { get; set; }
        object SortOnValue { get; }
    }
}
