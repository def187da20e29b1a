// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface Error
    {
        Application Application { get; }
        XlCreator Creator { get; }
        bool Ignore { get; set; }
        object Parent { get; }
        bool Value { get; }
    }
}
