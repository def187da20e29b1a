// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IAutoFilter
    {
        Application Application { get; }
        void ApplyFilter();
        XlCreator Creator { get; }
        bool FilterMode { get; }
        Filters Filters { get; }
        object Parent { get; }
        Range Range { get; }
        void ShowAllData();
        Sort Sort { get; }
    }
}
