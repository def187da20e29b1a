// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface ISparkline
    {
        Application Application { get; }
        XlCreator Creator { get; }
        Range Location { get; set; }
        void ModifyLocation(Range Range);
        void ModifySourceData(string Formula);
        object Parent { get; }
        string SourceData { get; set; }
    }
}
