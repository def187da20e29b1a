// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface SlicerItem
    {
        Application Application { get; }
        string Caption { get; }
        XlCreator Creator { get; }
        bool HasData { get; }
        string Name { get; }
        SlicerCache Parent { get; }
        bool Selected { get; set; }
        object SourceName { get; }
        string SourceNameStandard { get; }
        string Value { get; }
    }
}
